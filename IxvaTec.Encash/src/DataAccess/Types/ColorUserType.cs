/*
 * Persists a System.Drawing.Color as its HTML form in a ten-character string column and parses it
 * back with ColorTranslator.FromHtml. A null column reads as null, and a null value is written as
 * DBNull.
 */
using System;
using System.Data;
using System.Data.Common;
using NHibernate.Engine;
using System.Drawing;
using NHibernate;
using NHibernate.SqlTypes;
using NHibernate.Type;


namespace IxvaTec.Encash.DataAccess.Types
{
    public class ColorUserType : UserTypeBase<Color>
    {
        public ColorUserType()
            : base(SqlTypeFactory.GetString(10))
        {
        }

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            object value = NHibernateUtil.String.NullSafeGet(rs, names[0], session);

            if (value == null)
                return null;

            return ColorTranslator.FromHtml((string)value);
        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            var parameter = cmd.Parameters[index];

            if (value == null)
            {
                parameter.Value = DBNull.Value;
                return;
            }

            var color = (Color)value;
            var html = ColorTranslator.ToHtml(color);
            // ToHtml returns a name for known colors, and the name can be longer than the column.
            // Such colors fall back to "#RRGGBB"; for example, red 255, green 0 and blue 128 give
            // "#FF0080".
            if (html.Length > 10)
                html = "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
            parameter.Value = html;
        }

        public override object DeepCopy(object value)
        {
            // Color is a value type, so no separate copy is needed.
            return value;
        }
    }
}
