using System.Windows.Forms;

namespace sendrec {
    public class Form4 : Form {
    }
}
