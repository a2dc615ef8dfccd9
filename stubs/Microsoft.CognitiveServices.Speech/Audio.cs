// Stand-in for the Azure Speech SDK's namespace Microsoft.CognitiveServices.Speech.Audio: the default
// microphone is the program's standard input (see Microphone).
namespace Microsoft.CognitiveServices.Speech.Audio
{
    public class AudioConfig : System.IDisposable
    {
        public static AudioConfig FromDefaultMicrophoneInput()
        {
            return new AudioConfig();
        }

        /// <summary>
        /// Standard input is shared, so nothing is released.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
