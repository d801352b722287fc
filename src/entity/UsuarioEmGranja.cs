/*
 * Maps a LINQ to SQL table row that pairs an IdGranja with an IdUsuario. Every setter raises
 * OnPropertyChanged, keyed by a Fields constant, only when the new value differs from the stored
 * one. The two name strings carry no Column attribute, so they are not stored.
 */
using System.Data.Linq.Mapping;

namespace Domain.entity
{
    using Fields = Constants.BasicConst.UsuarioEmGranja;

    [Table]
    public class UsuarioEmGranja : BasicEntity
    {
        private int _id;
        /// <summary>
        /// The database assigns Id on insert. Assigning the same value again raises no
        /// notification.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public override int Id
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged(Fields.Id);
            }
        }

        private byte[] _rowVersion;
        /// <summary>
        /// LINQ to SQL uses this version column to detect concurrent updates. object.Equals
        /// compares the arrays by reference, so a new array with identical bytes still counts as a
        /// change.
        /// </summary>
        [Column(IsVersion = true)]
        public override byte[] TimeStamp
        {
            get { return _rowVersion; }
            set
            {
                if (object.Equals(_rowVersion, value))
                    return;
                _rowVersion = value;
                OnPropertyChanged(Fields.TimeStamp);
            }
        }

        private int _idGranja;
        [Column()]
        public int IdGranja
        {
            get { return _idGranja; }
            set
            {
                if (_idGranja == value)
                    return;
                _idGranja = value;
                OnPropertyChanged(Fields.IdGranja);
            }
        }

        private int _idUsuario;
        [Column()]
        public int IdUsuario
        {
            get { return _idUsuario; }
            set
            {
                if (_idUsuario == value)
                    return;
                _idUsuario = value;
                OnPropertyChanged(Fields.IdUsuario);
            }
        }

        private string _nomeDaGranja;
        /// <summary>
        /// Without a Column attribute, LINQ to SQL neither loads nor saves this value, so code must
        /// set it.
        /// </summary>
        public string NomeDaGranja
        {
            get { return _nomeDaGranja; }
            set
            {
                // The comparison is ordinal, so "A" replacing "a" counts as a change and notifies.
                if (string.Equals(_nomeDaGranja, value, System.StringComparison.Ordinal))
                    return;
                _nomeDaGranja = value;
                OnPropertyChanged(Fields.NomeDaGranja);
            }
        }

        private string _nomeDoUsuario;
        public string NomeDoUsuario
        {
            get { return _nomeDoUsuario; }
            set
            {
                if (string.Equals(_nomeDoUsuario, value, System.StringComparison.Ordinal))
                    return;
                _nomeDoUsuario = value;
                OnPropertyChanged(Fields.NomeDoUsuario);
            }
        }
    }
}
