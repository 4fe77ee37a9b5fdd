using System.Windows.Forms;

namespace sendrec {
    public class Form5 : Form {
    }
}
