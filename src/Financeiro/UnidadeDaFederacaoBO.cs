/*
 * Stores a code and a name; each setter calls the inherited NotifyPropertyChanged only when the
 * value actually changes.
 */
namespace Domain.Financeiro
{
    public class UnidadeDaFederacaoBO : BasicBO
    {
        #region Variáveis

		private System.String sigla;
        private System.String nome;

        #endregion

        #region Properties: Normais

		public System.String Sigla {
			get { return this.sigla; }
			set { 
				// Ordinal comparison means a change in letter case alone still notifies, while
				// setting null over null returns early without a notification.
				if (System.String.Equals(this.sigla, value, System.StringComparison.Ordinal))
					return;
				this.sigla = value;
				this.NotifyPropertyChanged(UnidadeDaFederacaoProperty.Sigla);
			}
		}

		public System.String Nome {
			get { return this.nome; }
			set { 
				if (System.String.Equals(this.nome, value, System.StringComparison.Ordinal))
					return;
				this.nome = value;
				this.NotifyPropertyChanged(UnidadeDaFederacaoProperty.Nome);
			}
		}

        #endregion
    }
}
