/*
 * Groups transit route statuses into named arrays, each listing the route states in which a given
 * action or classification applies; the arrays are public static fields shared by all callers.
 */
namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    public static class TransitRouteStatuses
    {
        #region Transit Start

        /// <summary>
        /// New, Started, InTransit and Paused; TasksCanBeMovedTo below lists exactly the same four.
        /// </summary>
        public static TransitRouteStatus[] Active = 
        { 
            TransitRouteStatus.New, 
            TransitRouteStatus.Started, 
            TransitRouteStatus.InTransit, 
            TransitRouteStatus.Paused 
        };

        #endregion
        #region TransitForw

        /// <summary>
        /// Active without New, so a route still in New is not in this set.
        /// </summary>
        public static TransitRouteStatus[] CanBeTransitStarted = 
        { 
            TransitRouteStatus.Started, 
            TransitRouteStatus.InTransit, 
            TransitRouteStatus.Paused 
        };

        /// <summary>
        /// InTransit plus TransitCompleted itself, so a route that has already completed transit
        /// still falls in this set.
        /// </summary>
        public static TransitRouteStatus[] CanBeTransitCompleted = 
        { 
            TransitRouteStatus.InTransit, 
            TransitRouteStatus.TransitCompleted 
        };

        /// <summary>
        /// InTransit is the only status in this set.
        /// </summary>
        public static TransitRouteStatus[] CanBePaused = 
        { 
            TransitRouteStatus.InTransit 
        };

        public static TransitRouteStatus[] TasksCanBeMovedTo = 
        { 
            TransitRouteStatus.New, 
            TransitRouteStatus.Started, 
            TransitRouteStatus.InTransit, 
            TransitRouteStatus.Paused 
        };

        #endregion
        #region TaskVerify

        /// <summary>
        /// Every status named in this class except New.
        /// </summary>
        public static TransitRouteStatus[] TasksCanBeVerified = 
        { 
            TransitRouteStatus.Started, 
            TransitRouteStatus.InTransit, 
            TransitRouteStatus.Paused, 
            TransitRouteStatus.TransitCompleted 
        };

        #endregion
    }
}
