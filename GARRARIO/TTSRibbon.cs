/*
 * Reads the active Word document aloud through one SapiEngine instance shared by every handler.
 * The constructor fills the speed and volume menus with numeric buttons and sets matching engine
 * defaults. On load, the voice drop-down is filled from the engine's installed voices and its
 * first entry is selected. Menu clicks parse the clicked button's label back into an integer for
 * the engine. The selected voice's label names the voice for synthesis, and its index picks the
 * voice whose details fill the information labels.
 */
using System;

using System.Windows.Forms;

using System.Diagnostics;

using System.Speech.Synthesis;

using Microsoft.Office.Tools.Ribbon;

using GARRARIO.Properties;
using TextToSpeach.Engine;
using TextToSpeach.Engine.Exceptions;

using Word = Microsoft.Office.Interop.Word;

namespace GARRARIO
{
    public partial class TTSRibbon
    {
        // Instance of SAPI Engine Object
        private SapiEngine sapiEngine = new SapiEngine();

        // Constructor
        public TTSRibbon()
        {
            InitializeComponent();

            // Populate Menu Items programatically
            for (int i = -10; i < 11; i++) // Speed
            {
                // Speed buttons run from -10 to 10 inclusive (21 items), and each label holds its
                // number as text because the click handler parses it back.
                RibbonButton rb = new RibbonButton();
                rb.Label = i.ToString();
                this.menuSpeed.Items.Add(rb);
                rb.Click += new EventHandler<RibbonControlEventArgs>(menuSpeedItem_Click);
            }
            // Volume buttons run from 0 to 100 inclusive, which is 101 items.
            for (int i = 0; i < 101; i++) // Volume
            {
                RibbonButton rb = new RibbonButton();
                rb.Label = i.ToString();
                this.menuVolume.Items.Add(rb);
                rb.Click += new EventHandler<RibbonControlEventArgs>(menuVolumeItem_Click);
            }

            // These values match the designer's initial labels "Speed: -1" and "Volume: 50", so
            // the menu text and the engine agree before any click.
            sapiEngine.Speed = -1; sapiEngine.Volume = 50;
        }

        #region Menus Complete handling

        private void menuVolumeItem_Click(object sender, RibbonControlEventArgs e)
        {
            // For example, clicking the button labelled "75" sets the menu text to "Volume: 75"
            // and the engine volume to 75; int.Parse succeeds because every label is one of the
            // generated numbers.
            menuVolume.Label = "Volume: " + ((RibbonButton)sender).Label;
            sapiEngine.Volume = int.Parse(((RibbonButton)sender).Label);
        }

        private void menuSpeedItem_Click(object sender, RibbonControlEventArgs e)
        {
            menuSpeed.Label = "Speed: " + ((RibbonButton)sender).Label;
            sapiEngine.Speed = int.Parse(((RibbonButton)sender).Label);
        }

        #endregion

        #region Ribbon Stuff

        private void TTSRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            PopulateVoiceList();
            // No voice listed: PopulateVoiceList has said why, and there is no voice to read with.
            if (dropDownVoice.Items.Count == 0) { this.speakButton.Enabled = false; return; }
            // For Initial Selection //
            dropDownVoice.SelectedItemIndex = 0;
            // Setting SelectedItemIndex from code is followed by a direct call so the information
            // labels get filled; the handler reads neither argument, so nulls are fine here.
            dropDownVoice_SelectionChanged(null, null);
        }

        #endregion

        // InstalledVoice Info
        #region Voice Listing

        public void PopulateVoiceList()
        {
            try
            {
                // Grab installed voices
                System.Collections.ObjectModel.ReadOnlyCollection<InstalledVoice> installed
                        = sapiEngine.GetInstalledVoices();

                //Create Each Voice Instance
                foreach (InstalledVoice v in installed)
                {
                    // Items are added in the same order as the installed-voice collection, and
                    // dropDownVoice_SelectionChanged relies on that order to map a drop-down index
                    // back to a voice.
                    VoiceInfo info = v.VoiceInfo;
                    RibbonDropDownItem item = new RibbonDropDownItem();
                    item.Label = info.Name;
                    this.dropDownVoice.Items.Add(item);
                }

            }
            catch (NoVoicesException e)
            {
                // When there are no voices, reading, stopping and voice selection are all
                // disabled.
                MessageBox.Show(e.Message, "Text-To-Speach", MessageBoxButtons.OK);
                this.speakButton.Enabled = false;
                this.stopButton.Enabled = false;
                this.dropDownVoice.Enabled = false;
            }
            catch (EmptyVoicesException e)
            {
                // Only the message is shown here; the drop-down stays empty, so TTSRibbon_Load
                // then disables reading.
                MessageBox.Show(e.Message, "Text-To-Speach", MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                // Any other failure is reported with a warning icon, and the controls are left as
                // they are.
                MessageBox.Show("Unrecognized error: \n\t" + e.Message +
                                "\nPlease use the \"Report Bug\" button to report waht happened.",
                                "Text-To-Speach", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region Buttons Handling

        private void buttonInfo_Click(object sender, RibbonControlEventArgs e)
        {
            AboutBox abox = new AboutBox();
            abox.ShowDialog();
        }

        // Grab Document Contents
        // and read aloud
        private void speakButton_Click(object sender, RibbonControlEventArgs e)
        {
            // The whole document's text is read through Content.Text, not only the current
            // selection.
            Word.Document doc = Globals.ThisAddIn.Application.ActiveDocument;
            // Read Document is disabled when no voice was listed, so an item is selected here.
            sapiEngine.StartSynthesis(dropDownVoice.SelectedItem.Label, doc.Content.Text);
        }

        private void stopButton_Click(object sender, RibbonControlEventArgs e)
        {
            sapiEngine.StopSynthesis();
        }
        private void dropDownVoice_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // Installed voices are queried again and indexed by the drop-down position, so this
            // relies on the list being the same as when PopulateVoiceList ran.
            VoiceInfo info = sapiEngine.GetInstalledVoices()[dropDownVoice.SelectedItemIndex].VoiceInfo;

            this.labelName.Label   = "Name: "    + info.Name;
            this.labelAge.Label    = "Age: "     + info.Age;
            this.labelGender.Label = "Gender: "  + info.Gender;
        }

        private void websiteButton_Click(object sender, RibbonControlEventArgs e)
        {
            // The address is handed to the shell, which opens it with the system's default
            // handler.
            System.Diagnostics.Process.Start("http://tts-addin.example/index.php/text-to-speach");
        }

        private void buttonBug_Click(object sender, RibbonControlEventArgs e)
        {
            System.Diagnostics.Process
                .Start("mailto:bugs@tts-addin.example?subject=Text-To-Speach Bug");
        }

        #endregion
    }
}
