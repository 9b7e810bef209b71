/*
 * Holds a login name and a password as two plain strings. Both start null and are returned exactly
 * as set.
 */
namespace Ralreria.WebBrowser.TO
{
    /// <summary>
    /// Para salvar informações do login
    /// </summary>
    public class TOLogin
    {
        private string _login;

        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }

        private string _senha;

        public string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }
    }
}
