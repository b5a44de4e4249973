// Stand-in for the YLibs.Licensing library (not to be had here): its registration and e-mail
// dialogs, as plain windows.
using System.Windows.Forms;

namespace YLibs.Licensing
{
    public class DlgRegister : Form
    {
        public DlgRegister(string securityCode)
        {
            Text = "Register";
        }
    }

    public class DlgEmail : Form
    {
        public DlgEmail(CCustomer customer)
        {
            Text = "E-mail";
        }
    }
}
