namespace Domain.Constants
{
    /// <summary>
    /// The property names that the entities notify with, one nested class an entity.
    /// </summary>
    public static class BasicConst
    {
        public static class UsuarioEmGranja
        {
            public const string Id = nameof(entity.UsuarioEmGranja.Id);
            public const string TimeStamp = nameof(entity.UsuarioEmGranja.TimeStamp);
            public const string IdGranja = nameof(entity.UsuarioEmGranja.IdGranja);
            public const string IdUsuario = nameof(entity.UsuarioEmGranja.IdUsuario);
            public const string NomeDaGranja = nameof(entity.UsuarioEmGranja.NomeDaGranja);
            public const string NomeDoUsuario = nameof(entity.UsuarioEmGranja.NomeDoUsuario);
        }
    }
}
