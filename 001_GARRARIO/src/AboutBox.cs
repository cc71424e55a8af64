using System;
using System.Reflection;
using System.Windows.Forms;

namespace GARRARIO
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            this.Text = "About " + name.Name;
            this.labelInfo.Text = name.Name + "\nVersion " + name.Version + "\n\n" + ((AssemblyDescriptionAttribute)Attribute
                .GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
