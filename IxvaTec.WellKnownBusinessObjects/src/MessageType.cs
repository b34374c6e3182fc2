/*
 * Message kinds as a plain enum without data-contract attributes, with None at 0.
 */
namespace IxvaTec.WellKnownBusinessObjects
{
    public enum MessageType
    {
        None,
        OnRouteTasksChanged
    }
}
