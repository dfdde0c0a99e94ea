/*
 * Builds one string from the input state of a form by walking its controls in collection order.
 * Text-like controls add their Text, and check or radio controls add "1" or "0". It visits
 * top-level controls, the children of top-level GroupBoxes, the controls on each TabPage of a
 * TabControl, and GroupBoxes on those pages. Any change to a covered value changes the string,
 * while controls nested deeper or of other types are ignored.
 */
using System.Windows.Forms;

namespace TELVINOR
{
    class Estado_Controles_Form
    {
        /// <summary>
        /// Values are joined with no separator, so "12" followed by "3" gives the same string as
        /// "1" followed by "23". A form with no matching controls returns "".
        /// </summary>
        public string Controles_Varios(Form formulario)
        {
            string Cadena_Controles_Varios = "";
            foreach (Control c in formulario.Controls)
            {
                // At the top level only TextBox and CheckBox count. MaskedTextBox derives from
                // TextBoxBase rather than TextBox, and RadioButton is not a CheckBox, so neither
                // matches here.
                if (c is TextBox)
                {
                    Cadena_Controles_Varios = Cadena_Controles_Varios + c.Text;
                }

                if (c is CheckBox)
                {
                    CheckBox v = (CheckBox)c;
                    if (v.Checked)
                    {
                        Cadena_Controles_Varios = Cadena_Controles_Varios + "1";
                    }
                    else
                    {
                        Cadena_Controles_Varios = Cadena_Controles_Varios + "0";
                    }

                }

                // Inside a top-level GroupBox, TextBox, RadioButton, ComboBox, MaskedTextBox and
                // NumericUpDown count. A CheckBox there adds nothing.
                if (c is GroupBox)
                {
                    foreach (Control G in c.Controls)
                    {
                        if (G is TextBox)
                        {
                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                        }

                        if (G is RadioButton)
                        {

                            RadioButton r = (RadioButton)G;
                            if (r.Checked)
                            {
                                Cadena_Controles_Varios = Cadena_Controles_Varios + "1";
                            }
                            else
                            {
                                Cadena_Controles_Varios = Cadena_Controles_Varios + "0";
                            }

                        }

                        if (G is ComboBox)
                        {
                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                        }

                        if (G is MaskedTextBox)
                        {
                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                        }

                        if (G is MaskedTextBox)
                        {
                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                        }

                        if (G is NumericUpDown)
                        {
                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                        }

                    }
                }

                // Every TabPage in the Controls collection is walked, whether or not it is
                // selected. At page level, TextBox, CheckBox, RadioButton and MaskedTextBox count,
                // but ComboBox and NumericUpDown do not.
                if (c is TabControl)
                {

                    foreach (Control T in c.Controls)
                    {

                        if (T is TabPage)
                        {
                            foreach (Control pag in T.Controls)
                            {
                                if (pag is TextBox)
                                {
                                    Cadena_Controles_Varios = Cadena_Controles_Varios + pag.Text;
                                }

                                if (pag is CheckBox)
                                {
                                    CheckBox v = (CheckBox)pag;
                                    if (v.Checked)
                                    {
                                        Cadena_Controles_Varios = Cadena_Controles_Varios + "1";
                                    }
                                    else
                                    {
                                        Cadena_Controles_Varios = Cadena_Controles_Varios + "0";
                                    }

                                }

                                if (pag is RadioButton)
                                {

                                    RadioButton r = (RadioButton)pag;
                                    if (r.Checked)
                                    {
                                        Cadena_Controles_Varios = Cadena_Controles_Varios + "1";
                                    }
                                    else
                                    {
                                        Cadena_Controles_Varios = Cadena_Controles_Varios + "0";
                                    }

                                }

                                if (pag is MaskedTextBox)
                                {
                                    Cadena_Controles_Varios = Cadena_Controles_Varios + pag.Text;
                                }

                                // A GroupBox on a page adds TextBox, ComboBox, MaskedTextBox and
                                // NumericUpDown text and RadioButton state. A CheckBox there adds
                                // nothing.
                                if (pag is GroupBox)
                                {
                                    foreach (Control G in pag.Controls)
                                    {
                                        if (G is TextBox)
                                        {
                                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                                        }

                                        if (G is RadioButton)
                                        {

                                            RadioButton r = (RadioButton)G;
                                            if (r.Checked)
                                            {
                                                Cadena_Controles_Varios = Cadena_Controles_Varios + "1";
                                            }
                                            else
                                            {
                                                Cadena_Controles_Varios = Cadena_Controles_Varios + "0";
                                            }

                                        }

                                        if (G is ComboBox)
                                        {
                                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                                        }

                                        if (G is MaskedTextBox)
                                        {
                                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                                        }

                                        if (G is NumericUpDown)
                                        {
                                            Cadena_Controles_Varios = Cadena_Controles_Varios + G.Text;
                                        }

                                    }
                                }


                            }



                        }



                    }
                }





            }
            // The result depends on control order, so reordering controls changes the string even
            // when no values change.
            return Cadena_Controles_Varios;
        }


    }
}
