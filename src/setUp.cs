using System;
using System.Windows.Forms;

namespace Family_Finances
{
    /// <summary>
    /// The setup dialog: the user name and the full paths of the workbook at home and away. The
    /// caller sets the fields before ShowDialog and reads them back when saveThis is set.
    /// </summary>
    public partial class setUp : Form
    {
        public string userName = "";
        public string homeFolder = "";
        public string awayFolder = "";
        public bool saveThis = false;

        public setUp()
        {
            InitializeComponent();
        }

        private void setUp_Load(object sender, EventArgs e)
        {
            txtUserName.Text = userName;
            txtHomeFolder.Text = homeFolder;
            txtAwayFolder.Text = awayFolder;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            userName = txtUserName.Text;
            homeFolder = txtHomeFolder.Text;
            awayFolder = txtAwayFolder.Text;
            saveThis = true;
            Close();
        }

        // Cancel leaves the fields and saveThis as the caller set them.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
