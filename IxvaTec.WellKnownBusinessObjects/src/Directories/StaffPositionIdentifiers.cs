using System;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    /// <summary>
    /// Identifiers of <see cref="StaffPosition" />.
    /// </summary>
    public struct StaffPositionIdentifiers
    {
        /// <summary>
        /// Должность "Администратор".
        /// </summary>
        public static readonly Guid Administrator = new Guid("66372236-5013-4A79-93CC-EEE9157A402B");

        /// <summary>
        /// Должность "Инспектор".
        /// </summary>
        public static readonly Guid Inspector = new Guid("F5D1EB31-22D7-4005-935B-89094118723C");
        
        /// <summary>
        /// Должность "Старший инспектор".
        /// </summary>
        public static readonly Guid LeadInspector = new Guid("0FAC1431-4CC5-4105-A630-24BCE6563F60");
        
        /// <summary>
        /// Должность "Кассир".
        /// </summary>
        public static readonly Guid Caschier = new Guid("50477D7B-382E-4809-9B91-61B4848B564F");

        /// <summary>
        /// Должность "Инкассатор".
        /// </summary>
        public static readonly Guid Collector = new Guid("02B820A4-35A3-443D-B156-7C452D7B9EE5");

        /// <summary>
        /// Должность "Бухгалтер".
        /// </summary>
        public static readonly Guid Booker = new Guid("D8BE95F8-EFF6-4BAA-B96A-A5161DCCF481");

        /// <summary>
        /// Должность "Экономист".
        /// </summary>
        public static readonly Guid Economist = new Guid("997974FA-2AE0-42DB-BB42-8CBA136174DB");
        
        /// <summary>
        /// Должность "Главный кассир".
        /// </summary>
        public static readonly Guid Chief = new Guid("67E229D7-16F0-41A7-A609-56AC2C490582");
    }
}
