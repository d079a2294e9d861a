using System;
using System.Windows.Forms;
using Family_Finances;

namespace CreateAccountExample
{
    static class Program
    {
        /// <summary>
        /// Shows the CreateAccount dialog and, once it is hidden, prints what it hands back.
        /// </summary>
        [STAThread]
        static void Main()
        {
            using (CreateAccount dlg = new CreateAccount())
            {
                dlg.ShowDialog();
                Console.WriteLine("dataAvail: " + dlg.dataAvail);
                Console.WriteLine("Name: " + dlg.txtAcctName.Text);
                Console.WriteLine("Type: " + dlg.cmboAccountType.Text);
                Console.WriteLine("Account Number: " + dlg.txtAcctNum.Text);
                Console.WriteLine("Starting Balance: " + dlg.txtStartingBalance.Text);
            }
        }
    }
}
