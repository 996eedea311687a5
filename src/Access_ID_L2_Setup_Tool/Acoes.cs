/*
 * Supplies the fixed action labels that FormEvtAcoes loads into its action combo box, and each
 * Acoes instance appends those labels to the shared static ActionList.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Access_ID_L2_Setup_Tool
{
    public partial class FormEvtAcoes : Form
    {
        public class Acoes
        {
            public static List<object> ActionList = new List<object>();

            /// <summary>
            /// Keep the order: the form's pair check compares selections by reference with Names[1]
            /// and Names[3], so moving entries changes which action gets blocked.
            /// </summary>
            public object[] Names =
            {
                "Requisitar Identificação",

                "Habilitar Saída 1",
                "Desabilitar Saída 1",

                "Habilitar Saída 2",
                "Desabilitar Saída 2",

                "Habilitar Saída 1 no Modo PWM",
                "Habilitar Saída 1 no Modo bloqueador progressivo",
                "Habilitar Saída 2 no Modo PWM",
                "Habilitar Saída 2 no Modo bloqueador progressivo",

                "Enviar Mensagem de Evento",

                "Habilita Modo Passageiro",
                "Desabilita Modo Passageiro"
            };

            public Acoes()
            {
                // Runs for every instance, so two instances leave each label twice in ActionList.
                ActionList.AddRange(Names);
            }
        }
    }
}
