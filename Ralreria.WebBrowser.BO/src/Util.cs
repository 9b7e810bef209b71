/*
 * Gives callers the MAC address by delegating to ChaveLicensaBO.
 */
namespace Ralreria.WebBrowser.BO
{
    public class Util
    {
        public string GetMACAddress()
        {
            return new ChaveLicensaBO().GetMACAddress();
        }
    }
}
