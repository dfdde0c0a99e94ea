using System.Text;

namespace TELVINOR
{
    /// <summary>
    /// Filters for the setpoint boxes. Text that already passes comes back unchanged, since the
    /// TextChanged handlers assign the result to the box they are filtering.
    /// </summary>
    class Filtro_TexBox
    {
        /// <summary>
        /// Keeps digits, one sign at the front and one decimal point.
        /// </summary>
        public string Filtro_Display(string texto)
        {
            return Filtrar(texto, true);
        }

        /// <summary>
        /// Keeps digits and one decimal point.
        /// </summary>
        public string Filtro_Delay(string texto)
        {
            return Filtrar(texto, false);
        }

        private string Filtrar(string texto, bool signo)
        {
            StringBuilder resultado = new StringBuilder();
            bool punto = false;
            foreach (char c in texto)
            {
                if (c >= '0' && c <= '9')
                {
                    resultado.Append(c);
                }
                else if (signo && (c == '+' || c == '-') && resultado.Length == 0)
                {
                    resultado.Append(c);
                }
                else if (c == '.' && !punto)
                {
                    punto = true;
                    resultado.Append(c);
                }
            }
            return resultado.ToString();
        }
    }
}
