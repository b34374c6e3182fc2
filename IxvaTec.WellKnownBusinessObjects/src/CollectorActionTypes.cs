/*
 * Groups the five route-related collector actions into one shared array for membership checks:
 * route start, transit start, pause, transit completion and route finish. The order of the
 * elements is not used by the shown code.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    public static class CollectorActionTypes
    {
        public static readonly CollectorActionType[] TransitActionTypes = { CollectorActionType.RouteStarted, 
                                                                            CollectorActionType.RouteTransitStarted,
                                                                            CollectorActionType.RoutePaused,
                                                                            CollectorActionType.RouteTransitCompleted,
                                                                            CollectorActionType.RouteFinished
                                                                          };
    }
}
