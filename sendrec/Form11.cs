using System.Windows.Forms;

namespace sendrec {
    public class Form11 : Form {
    }
}
