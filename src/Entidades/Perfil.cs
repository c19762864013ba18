/*
 * Holds process-wide static profile state: the current usuario and setor, two more strings
 * (conexaoaccess and servidor), and seventeen bool flags named after areas of the program. Nothing
 * here loads or checks these values; other code sets and reads them.
 */
namespace Turismo.Entidades
{
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public static class Perfil
    {
        public static string usuario { get; set; }

        public static string setor { get; set; }

        public static string conexaoaccess { get; set; }

        public static string servidor { get; set; }

        /// <summary>
        /// These are plain static auto-properties, so every flag starts as false and every string
        /// as null until some code assigns it.
        /// </summary>
        public static bool gerente { get; set; }

        public static bool frota { get; set; }

        public static bool motorista { get; set; }

        public static bool cliente { get; set; }

        public static bool destino { get; set; }

        public static bool conta { get; set; }

        public static bool filial { get; set; }

        public static bool contrato { get; set; }

        public static bool suprimento { get; set; }

        public static bool motivosTipo { get; set; }

        public static bool conexaoBd { get; set; }

        public static bool montagem { get; set; }

        public static bool trafego { get; set; }

        public static bool financeiro { get; set; }

        public static bool transfer { get; set; }

        public static bool qualidade { get; set; }

        public static bool relatorios { get; set; }
    }
}
