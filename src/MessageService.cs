namespace Mirevik
{
    /// <summary>
    /// The program's messages, each in a modal MessageDialog.
    /// </summary>
    public class MessageService
    {
        // erreur
        public void e(string text)
        {
            using (MessageDialog dlg = new MessageDialog())
            {
                dlg.ShowError(text);
            }
        }

        // message
        public void m(string text)
        {
            using (MessageDialog dlg = new MessageDialog())
            {
                dlg.ShowMessage(text);
            }
        }

        // avertissement, retourne "cancel" sauf si l'utilisateur confirme
        public string w(string text)
        {
            using (MessageDialog dlg = new MessageDialog())
            {
                return dlg.ShowWarning(text);
            }
        }
    }
}
