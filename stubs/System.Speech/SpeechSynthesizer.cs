// Stand-in for System.Speech.Synthesis.SpeechSynthesizer (System.Speech is Windows only): the text
// is handed to espeak-ng, which speaks it here.
using System.Diagnostics;
using System.Text;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        public void SpeakAsync(string textToSpeak)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", "--stdin");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            Process speaker = Process.Start(info);
            byte[] text = Encoding.UTF8.GetBytes(textToSpeak);
            speaker.StandardInput.BaseStream.Write(text, 0, text.Length);
            speaker.StandardInput.Close();
        }
    }
}
