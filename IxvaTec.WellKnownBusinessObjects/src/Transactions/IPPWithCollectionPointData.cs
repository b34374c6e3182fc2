/*
 * Contract for ten read-write string properties of a collection point: the name, two ATM numbers,
 * the type held as text, the full address and its area, city and street parts, the sealing and a
 * note.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithCollectionPointData
    {
        string CollectionPointName { get; set; }
        string CollectionPointAtmFullNum { get; set; }
        string CollectionPointAtmNum { get; set; }
        string CollectionPointTypeString { get; set; }
        string CollectionPointAddress { get; set; }
        string CollectionPointArea { get; set; }
        string CollectionPointCity { get; set; }
        string CollectionPointStreet { get; set; }
        string CollectionPointSealing { get; set; }
        string CollectionPointNote { get; set; }
    }
}
