// Stand-in for the one member of WPF's PresentationCore that the Windows Forms editors call, for
// runs under Mono, which has no WPF: it hands the text on to the Windows Forms clipboard.
namespace System.Windows
{
    public static class Clipboard
    {
        public static void SetText(string text)
        {
            System.Windows.Forms.Clipboard.SetText(text);
        }
    }
}
