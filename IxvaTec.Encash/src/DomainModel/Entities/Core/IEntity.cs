/*
 * Contract for an entity with an identifier of type T and a settable IsDeleted flag.
 */
namespace IxvaTec.Encash.DomainModel.Entities.Core
{
    public interface IEntity<T>
    {
        T Id
        {
            get;
            set;
        }

        bool IsDeleted
        {
            get;
            set;
        }
    }
}
