namespace Domain.Financeiro
{
    /// <summary>
    /// The names that UnidadeDaFederacaoBO notifies with, each its property's name.
    /// </summary>
    public static class UnidadeDaFederacaoProperty
    {
        public const System.String Sigla = nameof(UnidadeDaFederacaoBO.Sigla);
        public const System.String Nome = nameof(UnidadeDaFederacaoBO.Nome);
    }
}
