/*
 * Holds application-wide static values: msg carries error text set by the entity classes on
 * failure, and the integer properties keep ids shared between callers.
 */
using System.Windows.Forms;

namespace Turismo.Entidades
{
    class Global
    {
        public static int id { get; set; }
        public static string msg { get; set; }

        public static int idMotorista { get; set; }
        public static int idCarro { get; set; }
        public static int idContrato { get; set; }
        public static int contrato { get; set; }
        public static int idhistorico { get; set; }
        public static int t_contrato { get; set; }
        public static int idServico { get; set; }
        public static int idFilial { get; set; }

       
    }
}
