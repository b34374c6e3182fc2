using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace IxvaTec.Shared.CustomTypes
{
    /// <summary>
    /// Enumeration based status type.
    /// It's allowed to compare different types of Status only if enumerator values have same base type.
    /// Comparison between Status based enums from different namespaces forbidden and will throw exception.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "https://fenteren.com/CustomTypes/")]
    [XmlRoot(Namespace = "https://fenteren.com/CustomTypes/")]
    public class Status : IEquatable<Status>, IComparable
    {
        #region static behavior

        /// <summary>
        /// Keyed by type full name plus includeBase, so each variant is built once. The plain
        /// Dictionary is accessed only while holding a lock on itself.
        /// </summary>
        private static readonly IDictionary<string, IList<Status>> Cache = new Dictionary<string, IList<Status>>();

        #endregion

        #region static - built-in statuses

        [DataContract(Namespace = "http://legacy-contracts.example/CustomTypes/")]
        public enum BaseStatus
        {
            [EnumMember]
            Unknown = -100,
            [EnumMember]
            None = 0
        }

        #endregion

        #region static - methods

        /// <summary>
        /// Builds a Status based on enum full type name and enum value.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="enumTypeName"></param>
        /// <returns></returns>
        public static Status From(int id, string enumTypeName)
        {
            // Missing or unresolvable type names and undefined ids all yield Unknown (-100) rather
            // than throwing.
            if (string.IsNullOrEmpty(enumTypeName))
                return (Status)BaseStatus.Unknown;

            Type type = null;
            // Resolves case-insensitively without throwing; the name must carry an assembly part,
            // as EnumTypeName does, unless the type is in the calling assembly or mscorlib.
            type = Type.GetType(enumTypeName, false, true);

            if (type == null)
                return (Status)BaseStatus.Unknown;

            return Enum.IsDefined(type, id)
                ? new Status().Fill(id, (Enum)Enum.ToObject(type, id))
                : (Status)BaseStatus.Unknown;
        }

        /// <summary>
        /// Builds a Status based on class id and specified generic.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Status From<T>(int id) where T : Status
        {
            // SingleOrDefault throws if two nested enums of T or its bases share the same id.
            var status = GetAllAvailable<T>().SingleOrDefault(p => p.Id == id);

            return status ?? (Status)BaseStatus.Unknown;
        }

        /// <summary>
        /// Builds a Status based on class id and specified generic.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="stat"></param>
        /// <returns></returns>
        public static Status FromString<T>(string stat) where T : Status
        {
            int id;
            // Numeric text is treated as an id first, so a name made only of digits is never
            // matched by Name.
            if (Int32.TryParse(stat, out id))
                return From<T>(id);

            var status = GetAllAvailable<T>().SingleOrDefault(p => p.Name == stat);

            return status ?? (Status)BaseStatus.Unknown;
        }

        /// <summary>
        /// Each call returns a new instance, so compare with Equals, not by reference.
        /// </summary>
        public static Status Empty
        {
            get { return (Status)BaseStatus.Unknown; }
        }

        public static Status Copy(Status status)
        {
            // The copy is always a plain Status, even when the source is a subclass.
            return status == null ? Empty : new Status().Fill(status.Id, status.Value);
        }

        public static IList<Status> GetAllAvailable<T>(bool includeBase = false) where T : Status
        {
            Type type = typeof(T);
            var key = string.Format("{0}_{1}", type.FullName, includeBase);

            lock (Cache)
            {
                if (!Cache.ContainsKey(key))
                {
                    IList<Status> result = new List<Status>();
                    InspectType(type, includeBase, ref result);
                    // Sorted by Id, so the list order follows the enum values, not declaration order.
                    Cache[key] = result.OrderBy(stat => stat.Id).ToList();
                }

                return Cache[key];
            }
        }

        private static void InspectType(Type typeStatus, bool includeBase, ref IList<Status> list)
        {
            // With includeBase the walk goes up to object and so includes BaseStatus nested in
            // Status itself; without it Status is the stop point.
            var baseType = includeBase ? typeof(object) : typeof(Status);

            if (!typeStatus.Equals(baseType))
            {
                ExtractStatusesFromType(typeStatus, ref list);
                // Recurses up the base chain, collecting enums nested in T and each ancestor.
                InspectType(typeStatus.BaseType, includeBase, ref list);
            }
        }

        private static void ExtractStatusesFromType(Type typeStatus, ref IList<Status> list)
        {
            if (list == null)
                list = new List<Status>();

            foreach (Type nestedType in typeStatus.GetNestedTypes())
            {
                if (!nestedType.IsEnum)
                    continue;

                foreach (object value in Enum.GetValues(nestedType))
                {
                    // Every value of every nested enum is added, so two enums sharing a value give
                    // two entries with the same Id.
                    list.Add(new Status().Fill(Enum.ToObject(nestedType, value)));
                }
            }
        }

        #endregion

        #region instance - behavior

        protected Status()
        {

        }

        public Status(BaseStatus status)
        {
            this.Fill((int)status, status);
        }

        protected Status Fill(int id, Enum status)
        {
            this.Id = id;
            this.Value = status;
            this.Name = status.ToString();

            var type = status.GetType();
            // Type full name plus short assembly name, which is the form From(int, string) later
            // resolves with Type.GetType.
            this.EnumTypeName = type.FullName + ", " + type.Assembly.GetName().Name;

            return this;
        }

        protected Status Fill(object obj)
        {
            var enumerator = obj as Enum;

            if (enumerator == null)
                throw new ArgumentException("Argument must an enumerator.", "obj");

            // Casting the boxed enum to int throws InvalidCastException unless the enum's
            // underlying type is int.
            return Fill((int)obj, enumerator);
        }

        public class StatusesCantBeComparableException : Exception
        {
            public readonly Status First;
            public readonly Status Second;

            public StatusesCantBeComparableException(Status first, Status second)
            {
                this.First = first;
                this.Second = second;
            }
        }

        public static explicit operator Status(BaseStatus status)
        {
            return new Status(status);
        }

        public static explicit operator int(Status status)
        {
            // Throws NullReferenceException on a null status.
            return status.Id;
        }

        #endregion

        #region instance - object properties

        [DataMember]
        public int Id { get; protected set; }
        [DataMember]
        public Enum Value { get; protected set; }
        [DataMember]
        public string Name { get; protected set; }
        [DataMember]
        public string EnumTypeName { get; protected set; }

        #endregion

        #region instance - behaviors

        public bool Equals(Status other)
        {
            // Equal only when ids match and both Value objects are equal; a different enum type
            // with the same id is not equal.
            if (other == null || other.Value == null) return false;
            if (this.Id != other.Id) return false;
            return other.Value.Equals(this.Value);
        }

        public override string ToString()
        {
            return this.Name;
        }

        #region helpers

        public int CompareTo(object obj)
        {
            Status compareWith = obj as Status;

            // Throws StatusesCantBeComparableException instead of returning an order when the two
            // statuses are unrelated.
            if (!this.CanCompareWithStatus(compareWith))
                throw new StatusesCantBeComparableException(this, compareWith);

            return this.CompareWithStatus(compareWith);
        }

        protected virtual bool CanCompareWithStatus(Status compareWith)
        {
            //Nulls and unknowns allowed for comparison
            if (compareWith == null || compareWith.Value == null)
                return true;

            //We assume that if id's are same, enumerators with same id have same enum base type
            if (this.Id == compareWith.Id)
                return true;

            //Comparison allowed only for Status objects based on enumerators with same type
            if (this.EnumTypeName.CompareTo(compareWith.EnumTypeName) == 0)
                return true;

            //Comparison allowed for objects that belongs to the same generic
            var type = this.GetType();
            // Reached only for different ids and different enum types; then the runtime types must
            // be in one inheritance line.
            var compareWithType = compareWith.GetType();

            return (type.IsSubclassOf(compareWithType) || compareWithType.IsSubclassOf(type));
        }

        protected virtual int CompareWithStatus(Status compareWith)
        {
            // Null or empty-valued statuses sort after this one.
            if (compareWith == null || compareWith.Value == null)
                return -1;

            return this.Id.CompareTo(compareWith.Id);
        }

        #endregion

        #endregion
    }
}
