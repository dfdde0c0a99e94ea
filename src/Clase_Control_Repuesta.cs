/*
 * Checks reply strings from a device, given as hex-digit text where dashes between byte pairs are
 * ignored. The two Modbus checks take the last four digits as the CRC and compare them with the
 * CRC computed by the shared Clase_calculo_CRC helper over the rest. A 10-digit read reply is
 * treated as an exception reply, and codes 01 to 03 write a message in the language of
 * Principal.Idioma to Clase_Var_Static.Metodo_Mensage_Error. The other two checks look only at
 * fixed digit positions: one expects "06" after the first four digits, and the other rejects
 * exception code 01.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELVINOR
{
    class Clase_Control_Repuesta
    {
        /// <summary>
        /// One helper instance is shared by the read and write checks. Each check passes it the
        /// reply without its last four digits and compares the hex text it returns.
        /// </summary>
        Clase_calculo_CRC Nuevo_CRC = new Clase_calculo_CRC();

        /// <summary>
        /// Returns true only for a reply longer than 10 digits that holds at least Num_Palabras
        /// data words and has a matching CRC. Shorter replies and 10-digit exception replies return
        /// false.
        /// </summary>
        public bool Control_Repuesta_Lectura_Modbus(string Repuesta, int Num_Palabras)
        {

            string Operacion;
            bool valido = false;

            // Removing dashes turns "01-03-..." text into plain digits with two characters per
            // byte, which every later offset assumes.
            Operacion = Repuesta.Replace("-", "");

            if (Operacion.Length < 10)
            { valido = false; return valido; }

            // A 10-digit reply is split as address (digits 0-1), function (2-3) and exception code
            // (4-5), followed by four CRC digits that are not checked. The method still returns
            // false after the message is set.
            if (Operacion.Length == 10)
            {

                // The first six digits are cut twice: Dato_Error keeps digits 4-5 and
                // Comprobar_Error ends up with digits 2-3.
                string Comprobar_Error = Operacion.Substring(0, 6);
                string Dato_Error = Comprobar_Error.Remove(0, 4);
                Comprobar_Error = Comprobar_Error.Substring(0, 4);
                Comprobar_Error = Comprobar_Error.Remove(0, 2);
                // The function byte is parsed as decimal, so the exception reply to function 03,
                // "83", yields 83, equal to 0x03 + 0x50; a byte with a hex letter would throw.
                int Funcion_Error = Int32.Parse(Comprobar_Error);
                int Mas_Error = 0x03;

                if (Funcion_Error == (Mas_Error + 0x50))
                {


                    // Only codes 01, 02 and 03 in "es", "fr", "en" or "de" set a message. Any
                    // other code or language leaves the previous message in place. The 01 and 02
                    // texts start with ": " but the 03 texts do not.
                    switch (Dato_Error)
                    {

                        case "01":
                            switch (Principal.Idioma)
                            {

                                case "es":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Función incorrecta o incompatible con datos";
                                    break;

                                case "fr":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Fonction incorrecte ou imcompatibilité de données";
                                    break;

                                case "en":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Wrong Fonction or datas incompatibility";
                                    break;

                                case "de":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Falsche Funktion oder Daten Unverträglichkeit";
                                    break;



                            }
                            break;

                        case "02":

                            switch (Principal.Idioma)
                            {

                                case "es":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Datos oCRC incorrectos";
                                    break;

                                case "fr":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Données ou CRC incorrect";
                                    break;

                                case "en":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Wrong datas or CRC";
                                    break;

                                case "de":

                                    Clase_Var_Static.Metodo_Mensage_Error = ": Falsche Daten oder CRC";
                                    break;



                            }
                            break;

                        case "03":
                            switch (Principal.Idioma)
                            {

                                case "es":

                                    Clase_Var_Static.Metodo_Mensage_Error = "Sobreescala del instrumento";
                                    break;

                                case "fr":

                                    Clase_Var_Static.Metodo_Mensage_Error = "Dépassement échelle instrument";
                                    break;

                                case "en":

                                    Clase_Var_Static.Metodo_Mensage_Error = "Overflow of unit";
                                    break;

                                case "de":

                                    Clase_Var_Static.Metodo_Mensage_Error = "Overflow";
                                    break;



                            }

                            break;

                        default:
                            break;
                    }
                }
            }


            //Control de Datos y CRC
            if (Operacion.Length > 10)
            {

                // Param_mod is the reply without its four CRC digits. Dato_mod also drops the
                // first six digits (address, function, byte count) so that only the data remains.
                int Numero_String = Operacion.Length - 4;
                string Param_mod = Operacion.Substring(0, Numero_String);
                // Each 16-bit word is four digits, and the count uses integer division. For
                // example, "01030400010002" plus four CRC digits leaves 8 data digits, which is 2
                // words and passes when Num_Palabras is 2. Seven data digits count as 1 word, and
                // replies with extra words are accepted.
                string Dato_mod = Param_mod.Remove(0, 6);

                //Comprobamos que conrresponde reales por cantida
                if ((Dato_mod.Length / 4) < Num_Palabras)
                {
                    valido = false;
                    return valido;
                }

                //Obtenemos CRC
                string CRC_mod = Operacion.Remove(0, Numero_String);

                //Calculamos CRC del paquete modbus

                byte[] valor = Nuevo_CRC.calculo_crc_metodo_String(Param_mod);

                // BitConverter.ToString gives uppercase pairs such as "AB-CD". The comparison is
                // ordinal, so a reply written in lowercase hex fails even when the values agree.
                string crcResult = BitConverter.ToString(valor);



                crcResult = crcResult.Replace("-", "");
               

                if (CRC_mod != crcResult)
                { valido = false; return valido; }

                // Reached only after both the word count and the CRC have passed.
                valido = true;  
            }
            // Replies of exactly 10 digits end here with false.
            return valido;

        }


        /// <summary>
        /// Checks a write reply: more than 14 hex digits, where the digits after the first 10, read
        /// as hex, make a number of at least 35, followed by a matching CRC.
        /// </summary>
        public bool Control_Repuesta_Escritura_Modbus(string Repuesta)
        {

            string Operacion;
            bool valido = false;

            // Replies of 4 to 14 digits skip every check below and return false, as shorter ones
            // do.
            Operacion = Repuesta.Replace("-", "");
            //algunas operaciones solo tienen CRC o casi
            if (Operacion.Length < 4)
            { valido = false; return valido; }


            //Control de Datos y CRC
            if (Operacion.Length > 14)
            {

                // For "011000010023" plus four CRC digits (16 in all), Param_mod is the first 12
                // digits and Dato_mod is "23", which is 35. Then 35 + 1 is not below 0x24 (36), so
                // the CRC is compared. Longer replies put more digits into Dato_mod, and a non-hex
                // character makes Int32.Parse throw FormatException.
                int Numero_String = Operacion.Length - 4;
                string Param_mod = Operacion.Substring(0, Numero_String);
                string Dato_mod = Param_mod.Remove(0, 10);
                //Comprobamos que conrresponde reales por cantida
                int Numero_Dato = Int32.Parse(Dato_mod, System.Globalization.NumberStyles.HexNumber);
                if (Numero_Dato + 1 < 0x24)
                {
                    valido = false;
                    return valido;
                }

                //Obtenemos CRC
                string CRC_mod = Operacion.Remove(0, Numero_String);

                //Calculamos CRC del paquete modbus

                byte[] valor = Nuevo_CRC.calculo_crc_metodo_String(Param_mod);

                // Same uppercase, ordinal CRC comparison as the read check.
                string crcResult = BitConverter.ToString(valor);



                crcResult = crcResult.Replace("-", "");

                if (CRC_mod != crcResult)
                { valido = false; return valido; }
                valido = true;
            }
            return valido;

        }

        public bool Control_Repuesta_ISO1745(string Repuesta)
        {
            bool Valido = false;

            Repuesta = Repuesta.Replace("-", "");
            if (Repuesta.Length < 6)
            { return Valido; }




            if (Repuesta.Length >= 6)
            {


                // After the first four digits are dropped, the rest must be exactly "06". So
                // "020306" passes, while "02030600" and "0203" followed by any other pair fail.
                Repuesta = Repuesta.Remove(0, 4);

                if (Repuesta == "06")
                { Valido = true; }
                return Valido;


            }

            return Valido;



        }


        /// <summary>
        /// Defaults to true; only exception code 01 for function byte 83 makes it false. Needs at
        /// least 6 hex digits or Substring throws.
        /// </summary>
        public bool Control_Repuesta_Tipo_Terminal(string Repuesta)
        {

            string Operacion;
            bool valido = true;

            Operacion = Repuesta.Replace("-", "");           
   
                string Comprobar_Error = Operacion.Substring(0, 6);
                string Dato_Error = Comprobar_Error.Remove(0, 4);
                Comprobar_Error = Comprobar_Error.Substring(0, 4);
                Comprobar_Error = Comprobar_Error.Remove(0, 2);
                // A normal reply such as "0103..." parses to 3, not 83, so it skips the switch and
                // returns true. Codes 02 and 03 also leave true.
                int Funcion_Error = Int32.Parse(Comprobar_Error);
                int Mas_Error = 0x03;

                if (Funcion_Error == (Mas_Error + 0x50))
                {


                    switch (Dato_Error)
                    {

                        case "01":
                            valido = false;
                            break;

                        case "02":


                            break;

                        case "03":


                            break;

                        default:
                            break;
                    }
                }
            return valido;


        }






    }
}
