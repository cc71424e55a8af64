using System;
using System.Collections.ObjectModel;
using System.Speech.Synthesis;
using TextToSpeach.Engine.Exceptions;

namespace TextToSpeach.Engine
{
    public class SapiEngine
    {
        #region Constructor
        public SapiEngine()
        {
            synth = new SpeechSynthesizer();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets a list of SAPI installed Voices
        /// </summary>
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {

            ReadOnlyCollection<InstalledVoice> Voices = synth.GetInstalledVoices();
            if (Voices.Count == 0) 
                throw new NoVoicesException("No Installed Voices, please install a SAPI voice before using Text-To-Speach.");
            return Voices;

        }

        /// <summary>
        /// Using a specific voice read a text
        /// </summary>
        /// <param name="voice">Voice Name</param>
        /// <param name="text">Text</param>
        public void StartSynthesis(string voice, string text)
        {
            // Only null or empty is rejected; a name that matches no installed voice fails inside
            // SelectVoice.
            if (String.IsNullOrEmpty(voice)) throw new EmptyVoicesException("Cannot use a empty string as Voice Name");
            synth.SelectVoice(voice);
            // Returns at once while reading continues in the background, so a second call queues
            // after the current text.
            synth.SpeakAsync(text);
        }

        /// <summary>
        /// Stops the current reading
        /// </summary>
        public void StopSynthesis()
        {
            // Cancels the current reading and every queued one.
            synth.SpeakAsyncCancelAll();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets and Sets Current Volume
        /// </summary>
        public int Volume { get { return synth.Volume; } set { synth.Volume = value; } }
        /// <summary>
        /// Gets and Sets Current Speed
        /// </summary>
        public int Speed { get { return synth.Rate; } set { synth.Rate = value; } }
        #endregion

        #region Private
        /// <summary>
        /// Created once per engine and never disposed here.
        /// </summary>
        private SpeechSynthesizer synth;
        #endregion
    }
}
