/*
 * Holds an option factory, the association-key repository and the local variant-group repository,
 * each built from Program settings, but the class has no methods that use them.
 */
using TalroLor.Entities;
using TalroLor.Repository;
using PrestaSharp.Entities;
using PrestaSharp.Entities.AuxEntities;
using PrestaSharp.Factories;

namespace TalroLor.BusinessLogic
{
	public class SincronizzatoreGruppiVarianti
	{
		ProductOptionFactory productOptionFactory;
		AssociationKeyRepository assKey;
		RepositoryGruppiVarianti repositoryLocale;

		public SincronizzatoreGruppiVarianti()
        {
			this.productOptionFactory = new ProductOptionFactory(Program.Host, Program.APIKey, string.Empty);
			this.assKey = new AssociationKeyRepository(Program.ConnectionString);
			this.repositoryLocale = new RepositoryGruppiVarianti();
		}

	}
}
