using System.Windows.Forms;

namespace Family_Finances
{
    public partial class familyFinances : Form
    {
    }
}
