// Stands in for the framework's ComponentCollection.UseParentLineage (Welririx.Core.Business): whether a child collection is bound to its parent's keys. The stand-in's Load filters only by the filter properties set on the collection (the generated parent getters set them), so the flag is kept for its callers and changes no load.
namespace Welririx.Core.Business
{
	public abstract partial class ComponentCollection
	{
		public bool UseParentLineage { get; set; } = true;
	}
}
