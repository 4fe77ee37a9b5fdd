using System.Windows.Forms;

namespace sendrec {
    public class Form8 : Form {
    }
}
