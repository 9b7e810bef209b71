/*
 * Carries the sender, recipient, subject and body of one e-mail message as strings, plus a field
 * for error text.
 */
namespace Ralreria.WebBrowser.TO
{
    public class TOEmail
    {
        /// <summary>
        /// A public field rather than a property, unlike every other member. It starts null, and
        /// nothing in this class sets it.
        /// </summary>
        public string strErro;
        private string _emailFrom;
        public string EmailFrom
        {
            get { return _emailFrom; }
            set { _emailFrom = value; }
        }

        private string _emailTo;
        public string EmailTo
        {
            get { return _emailTo; }
            set { _emailTo = value; }
        }

        private string _emailAssunto;
        public string EmailAssunto
        {
            get { return _emailAssunto; }
            set { _emailAssunto = value; }
        }

        private string _emailCorpo;
        public string EmailCorpo
        {
            get { return _emailCorpo; }
            set { _emailCorpo = value; }
        }
    }
}
