/*
 * Contract for an entity with a settable Name.
 */
namespace IxvaTec.Encash.DomainModel.Entities.Core
{
    public interface INamedEntity
    {
        string Name { get; set; }
    }
}
