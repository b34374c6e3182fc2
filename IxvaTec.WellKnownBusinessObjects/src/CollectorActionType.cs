/*
 * Collector action types as a data-contract enum, numbered in steps of ten from None at 0 to
 * RouteCancelled at 90, with no values assigned in between.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects
{
    [DataContract(Namespace = Namespaces.DefaultEnumerationNamespace)]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CollectorActionType
    {
        [EnumMember]None = 0,
        [EnumMember]RouteCreated = 10,
        [EnumMember]RouteStarted = 20,
        [EnumMember]RouteTransitStarted = 30,
        [EnumMember]CollectionPointService = 40,
        [EnumMember]WorkInCashCenter = 50,
        [EnumMember]RoutePaused = 60,
        [EnumMember]RouteTransitCompleted = 70,
        [EnumMember]RouteFinished = 80,
        [EnumMember]RouteCancelled = 90,
    }
}
