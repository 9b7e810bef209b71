namespace Ralreria.WebBrowser.TO
{
    /// <summary>
    /// Tipos de logradouro; o valor é o IdLogradouro enviado na solicitação.
    /// </summary>
    public enum eTipoLogradouro
    {
        Rua = 1,
        Avenida = 2,
        Travessa = 3,
        Alameda = 4,
        Praca = 5,
        Estrada = 6,
        Rodovia = 7,
        Largo = 8,
        Viela = 9,
        Quadra = 10
    }
}
