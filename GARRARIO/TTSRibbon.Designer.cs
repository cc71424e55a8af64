namespace GARRARIO
{
    partial class TTSRibbon : Microsoft.Office.Tools.Ribbon.OfficeRibbon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ttsTab = new Microsoft.Office.Tools.Ribbon.RibbonTab();
            this.playPauseGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.speakButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator1 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.stopButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.settingsGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.dropDownVoice = new Microsoft.Office.Tools.Ribbon.RibbonDropDown();
            this.menuSpeed = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.menuVolume = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.voiceGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.box1 = new Microsoft.Office.Tools.Ribbon.RibbonBox();
            this.labelName = new Microsoft.Office.Tools.Ribbon.RibbonLabel();
            this.labelAge = new Microsoft.Office.Tools.Ribbon.RibbonLabel();
            this.labelGender = new Microsoft.Office.Tools.Ribbon.RibbonLabel();
            this.groupInfo = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.websiteButton = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.buttonBug = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.buttonInfo = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ttsTab.SuspendLayout();
            this.playPauseGroup.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            this.voiceGroup.SuspendLayout();
            this.box1.SuspendLayout();
            this.groupInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttsTab
            // 
            this.ttsTab.Groups.Add(this.playPauseGroup);
            this.ttsTab.Groups.Add(this.settingsGroup);
            this.ttsTab.Groups.Add(this.voiceGroup);
            this.ttsTab.Groups.Add(this.groupInfo);
            this.ttsTab.Label = "Text-To-Speach";
            this.ttsTab.Name = "ttsTab";
            // 
            // playPauseGroup
            // 
            this.playPauseGroup.Items.Add(this.speakButton);
            this.playPauseGroup.Items.Add(this.separator1);
            this.playPauseGroup.Items.Add(this.stopButton);
            this.playPauseGroup.Label = "Synthesis";
            this.playPauseGroup.Name = "playPauseGroup";
            // 
            // speakButton
            // 
            this.speakButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.speakButton.Description = "Reads Current Document";
            this.speakButton.Image = global::GARRARIO.Properties.Resources.player_play;
            this.speakButton.Label = "Read Document";
            this.speakButton.Name = "speakButton";
            this.speakButton.ScreenTip = "Reads current document with selected voice.";
            this.speakButton.ShowImage = true;
            this.speakButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.speakButton_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // stopButton
            // 
            this.stopButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.stopButton.Image = global::GARRARIO.Properties.Resources.player_stop;
            this.stopButton.Label = "Stop Reading";
            this.stopButton.Name = "stopButton";
            this.stopButton.ScreenTip = "Stops current speech synthesis.";
            this.stopButton.ShowImage = true;
            this.stopButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.stopButton_Click);
            // 
            // settingsGroup
            // 
            this.settingsGroup.Items.Add(this.dropDownVoice);
            this.settingsGroup.Items.Add(this.menuSpeed);
            this.settingsGroup.Items.Add(this.menuVolume);
            this.settingsGroup.Label = "Settings";
            this.settingsGroup.Name = "settingsGroup";
            // 
            // dropDownVoice
            // 
            this.dropDownVoice.Label = "Voice";
            this.dropDownVoice.Name = "dropDownVoice";
            this.dropDownVoice.ScreenTip = "Select voice to use.";
            this.dropDownVoice.SelectionChanged += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.dropDownVoice_SelectionChanged);
            // 
            // menuSpeed
            // 
            this.menuSpeed.Label = "Speed: -1";
            this.menuSpeed.Name = "menuSpeed";
            this.menuSpeed.ScreenTip = "Sets voice speed (Default: -1).";
            // 
            // menuVolume
            // 
            this.menuVolume.Label = "Volume: 50";
            this.menuVolume.Name = "menuVolume";
            this.menuVolume.ScreenTip = "Sets voice volume.";
            // 
            // voiceGroup
            // 
            this.voiceGroup.Items.Add(this.box1);
            this.voiceGroup.Label = "Voice Information";
            this.voiceGroup.Name = "voiceGroup";
            // 
            // box1
            // 
            this.box1.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.box1.Items.Add(this.labelName);
            this.box1.Items.Add(this.labelAge);
            this.box1.Items.Add(this.labelGender);
            this.box1.Name = "box1";
            // 
            // labelName
            // 
            this.labelName.Label = "labelName";
            this.labelName.Name = "labelName";
            // 
            // labelAge
            // 
            this.labelAge.Label = "labelAge";
            this.labelAge.Name = "labelAge";
            // 
            // labelGender
            // 
            this.labelGender.Label = "labelGender";
            this.labelGender.Name = "labelGender";
            // 
            // groupInfo
            // 
            this.groupInfo.Items.Add(this.websiteButton);
            this.groupInfo.Items.Add(this.buttonBug);
            this.groupInfo.Items.Add(this.buttonInfo);
            this.groupInfo.Label = "Help";
            this.groupInfo.Name = "groupInfo";
            // 
            // websiteButton
            // 
            this.websiteButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.websiteButton.Image = global::GARRARIO.Properties.Resources.Globe2;
            this.websiteButton.Label = "Website";
            this.websiteButton.Name = "websiteButton";
            this.websiteButton.ScreenTip = "Visit Add-In Website";
            this.websiteButton.ShowImage = true;
            this.websiteButton.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.websiteButton_Click);
            // 
            // buttonBug
            // 
            this.buttonBug.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonBug.Image = global::GARRARIO.Properties.Resources.mail_generic;
            this.buttonBug.Label = "Report Bug";
            this.buttonBug.Name = "buttonBug";
            this.buttonBug.ShowImage = true;
            this.buttonBug.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonBug_Click);
            // 
            // buttonInfo
            // 
            this.buttonInfo.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonInfo.Image = global::GARRARIO.Properties.Resources.info;
            this.buttonInfo.Label = "About";
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.ScreenTip = "Some Information regarding the Software.";
            this.buttonInfo.ShowImage = true;
            this.buttonInfo.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonInfo_Click);
            // 
            // TTSRibbon
            // 
            this.Name = "TTSRibbon";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.ttsTab);
            this.Load += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs>(this.TTSRibbon_Load);
            this.ttsTab.ResumeLayout(false);
            this.ttsTab.PerformLayout();
            this.playPauseGroup.ResumeLayout(false);
            this.playPauseGroup.PerformLayout();
            this.settingsGroup.ResumeLayout(false);
            this.settingsGroup.PerformLayout();
            this.voiceGroup.ResumeLayout(false);
            this.voiceGroup.PerformLayout();
            this.box1.ResumeLayout(false);
            this.box1.PerformLayout();
            this.groupInfo.ResumeLayout(false);
            this.groupInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Office.Tools.Ribbon.RibbonTab ttsTab;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup playPauseGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton speakButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup voiceGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton stopButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup settingsGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menuSpeed;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menuVolume;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownVoice;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupInfo;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonInfo;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box1;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelName;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelAge;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelGender;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton websiteButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonBug;
    }
}
