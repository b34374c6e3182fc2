/*
 * Stores an array of T in one string column. Each element is converted with T's TypeConverter and
 * the results are joined with '/'. Reading splits on '/' and converts each piece back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using NHibernate.Engine;
using System.Linq;
using NHibernate;
using NHibernate.SqlTypes;
using NHibernate.Type;

namespace IxvaTec.Encash.DataAccess.Types
{
    public class ArrayUserType<T> : UserTypeBase<T[]>
    {
        private readonly TypeConverter _converter = TypeDescriptor.GetConverter(typeof(T));

        public ArrayUserType() : this(1275) { }

        public ArrayUserType(int length) : base(SqlTypeFactory.GetString(length))
        {
        }

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            string data = (string)NHibernateUtil.String.NullSafeGet(rs, names[0], session);

            // An empty column reads as null, so an empty array, which is written as "", comes back
            // as null.
            if (string.IsNullOrEmpty(data))
                return null;

            var resultList = new List<T>();

            if (_converter == null)
                return resultList;

            resultList.AddRange(data.Split('/').Select(str => (T)_converter.ConvertFrom(str)));

            return resultList.ToArray();
        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            T[] data = value as T[];

            if (data == null || _converter == null)
            {
                // A null array is written as an empty string, not as DBNull.
                cmd.Parameters[index].Value = "";
                return;
            }

            // For example, int[] {1, 20, 3} is stored as "1/20/3".
            cmd.Parameters[index].Value = string.Join("/", Array.ConvertAll(data, i => _converter.ConvertToString(i)));
        }

        /// <summary>
        /// Arrays are compared item by item: one changed in place differs from the copy that
        /// DeepCopy took, an unchanged one does not.
        /// </summary>
        public override bool Equals(object x, object y)
        {
            T[] left = x as T[], right = y as T[];
            return left != null && right != null ? left.SequenceEqual(right) : base.Equals(x, y);
        }

        public override object DeepCopy(object value)
        {
            T[] array = value as T[];
            // Clone copies the array but not the elements, so reference-type elements stay shared
            // with the original.
            return array == null ? value : array.Clone();
        }
    }
}
