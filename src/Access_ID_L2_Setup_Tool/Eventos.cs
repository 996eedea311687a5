/*
 * Supplies the fixed event labels that FormEvtAcoes loads into its event combo box, and each
 * Eventos instance appends them to the shared static EventList.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Access_ID_L2_Setup_Tool
{
    public partial class FormEvtAcoes : Form
    {
        public class Eventos
        {
            public static List<object> EventList = new List<object>();

            /// <summary>
            /// Names[2] and Names[3] are the short-circuit events that the form's pair check looks
            /// up by index, so keep their positions.
            /// </summary>
            public object[] Names =
            {
                "Ignição On",
                "Ignição Off",

                "Curto Circuito Saída 1",
                "Curto Circuito Saída 2",

                "Identificação Correta Login",
                "Identificação Correta Logout",
                "Timeout Identificação Login",
                "Timeout Identificação Logout",

                "Identificação Passageiro Login",
                "Identificação Passageiro Logout",
                "Timeout Passageiro Login",
                "Timeout Passageiro Logout"
            };

            public Eventos()
            {
                // Every new instance appends again, so repeated construction duplicates the
                // entries.
                EventList.AddRange(Names);
            }
        }
    }
}
