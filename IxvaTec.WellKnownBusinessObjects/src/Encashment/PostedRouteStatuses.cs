/*
 * Lists the posted route statuses, Opened and Reopened, under which a route counts as open.
 */
namespace IxvaTec.WellKnownBusinessObjects.Encashment
{
    public class PostedRouteStatuses
    {
        /// <summary>
        /// Opened is static, so instances created here carry no data of their own.
        /// </summary>
        public PostedRouteStatuses() { }

        /// <summary>
        /// Statuses in which <see cref="PostedRoute" /> remains opened.
        /// </summary>
        public static PostedRouteStatus[] Opened = new[]
                                                   {
                                                       PostedRouteStatus.Opened,
                                                       PostedRouteStatus.Reopened
                                                   };
    }
}
