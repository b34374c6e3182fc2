/*
 * Data contracts that report the outcome of a directory load: an overall status and counts, plus
 * per-entry records. DirectoryLoadStatuses groups the entry statuses into loaded and not-loaded
 * sets, which drive the two computed counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    [DataContract]
    public class DirectoryLoadResult
    {
        private const string ToStringPattern = "DirectoryLoadResult: Status={0}, StatusReason={1}, TotalEntities={2}, TotalSkippedEntities={3}, LoadedEntitiesCount={4}, NotLoadedEntitiesCount={5}";

        #region Properties
        [DataMember]
        public DirectoryLoadStatus Status { get; set; }

        [DataMember]
        public string StatusReason { get; set; }

        [DataMember]
        public int TotalEntities { get; set; }

        [DataMember]
        public int TotalSkippedEntities { get; set; }

        [DataMember]
        public List<NotLoadedEntity> NotLoadedEntities { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so unlike the properties above it is left out of
        /// data-contract serialization.
        /// </summary>
        public DateTime? ByDate { get; set; }

        public int LoadedEntitiesCount
        {
            // With no entry list, every entity counts as loaded; otherwise only entries in Loaded
            // or LoadedWithErrors count, e.g. entries Loaded, Error, Skipped give 1 whatever
            // TotalEntities is.
            get { return NotLoadedEntities == null || NotLoadedEntities.Count == 0 ? TotalEntities : NotLoadedEntities.Count(le => DirectoryLoadStatuses.Loaded.Contains(le.Status)); }
        }

        public int NotLoadedEntitiesCount
        {
            // Counts entries in Error, NotLoaded or Skipped; the same three entries give 2, and a
            // null or empty list gives 0.
            get { return NotLoadedEntities != null && NotLoadedEntities.Count > 0 ? NotLoadedEntities.Count(le => DirectoryLoadStatuses.NotLoaded.Contains(le.Status)) : 0; }
        }
        #endregion

        public override string ToString()
        {
            return string.Format(ToStringPattern, Status, StatusReason, TotalEntities, TotalSkippedEntities, LoadedEntitiesCount, NotLoadedEntitiesCount);
        }
    }

    /// <summary>
    /// The arrays are public static fields, so any change to them alters the counts computed above.
    /// </summary>
    public struct DirectoryLoadStatuses
    {
        public static DirectoryLoadStatus[] NotLoaded = new[] { DirectoryLoadStatus.Error, DirectoryLoadStatus.NotLoaded, DirectoryLoadStatus.Skipped };
        public static DirectoryLoadStatus[] Loaded = new[] { DirectoryLoadStatus.Loaded, DirectoryLoadStatus.LoadedWithErrors };
    }

    [DataContract]
    public class NotLoadedEntity
    {
        public NotLoadedEntity() { }

        /// <summary>
        /// Key is not set here and stays null.
        /// </summary>
        public NotLoadedEntity(int index, string value, string reason, DirectoryLoadStatus status)
        {
            Index = index;
            Value = value;
            Reason = reason;
            Status = status;
        }

        [DataMember]
        public int Index { get; set; }
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public DirectoryLoadStatus Status { get; set; }
    }
}
