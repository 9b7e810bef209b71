namespace Ralreria.WebBrowser.Util
{
    /// <summary>
    /// Tipo de verificação biométrica pedida ao frmCapturaVistoriador.
    /// </summary>
    public enum eTipoVerificacao
    {
        LIBERACAO_LAUDO = 1
    }
}
