namespace TELVINOR
{
    /// <summary>
    /// Texts the program shows in its message boxes, as (text, caption) pairs, and the detail that
    /// the reply checks of Clase_Control_Repuesta leave for the next message.
    /// </summary>
    static class Clase_Var_Static
    {
        public static string Metodo_Mensage_Error = "";

        public static (string, string) Error_en_entrada_de_Datos = ("Error en la entrada de datos", "Error");
        public static (string, string) Guardar_configuración = ("¿Desea guardar los cambios de la configuración?", "Guardar configuración");
        public static (string, string) Error_de_codigo = ("Código incorrecto", "Bloqueo de parámetros");
        public static (string, string) Error_de_conexion = ("No se ha podido leer la configuración del instrumento", "Error de comunicación");
        public static (string, string) Error_de_envio = ("No se ha podido enviar la configuración al instrumento", "Error de comunicación");
    }
}
