/*
 * Fills the About dialog from the running assembly: its name titles the window, and its name,
 * version and description attribute make up the label's text.
 */
using System.Reflection;
using System.Windows.Forms;

namespace GARRARIO
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyName name = assembly.GetName();
            this.Text = "About " + name.Name;
            this.labelInfo.Text = name.Name + "\nVersion " + name.Version + "\n\n"
                + assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
