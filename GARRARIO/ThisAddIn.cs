namespace GARRARIO
{
    using System;
    using System.Windows.Forms;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using Office = Microsoft.Office.Core;
    using Word = Microsoft.Office.Interop.Word;
    
    
    public partial class ThisAddIn
    {
        /// <summary>
        /// Left empty; the ribbon builds its own speech engine and needs no setup here.
        /// </summary>
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Left empty, so any speech still playing is not stopped here at shutdown.
        /// </summary>
        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
        }
        
        #region VSTO Generated Code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            // The runtime calls InternalStartup before OnStartup, so these handlers are attached
            // before Startup fires.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }
        
        #endregion
    }
}
