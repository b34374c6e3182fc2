/*
 * Base NHibernate mapping for every Entity subclass: the constructors optionally set the table
 * name, then map Id with a GuidComb generator and an optional column name, and map IsDeleted as a
 * non-null column defaulting to false.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace IxvaTec.Encash.DomainModel.Maps.Core
{
    public class EntityMap<TClass> : ClassMapping<TClass> where TClass : Entity
    {
        protected EntityMap()
            : this("", "")
        {
        }

        protected EntityMap(string tableName)
            : this(tableName, "")
        {
        }

        protected EntityMap(string tableName, string idColumnName)
        {
            // A null or empty table name skips Table(), so the mapper's default table naming
            // applies.
            if (!String.IsNullOrEmpty(tableName))
            {
                Table(tableName);
            }

            RegisterMap(idColumnName);
        }

        /// <summary>
        /// Because String.IsNullOrWhiteSpace is used, an id column name of "" or spaces leaves Id
        /// on its default column.
        /// </summary>
        protected void RegisterMap(string idColumnName = "")
        {
            Id(x => x.Id, m =>
                {
                    m.Generator(Generators.GuidComb);
                    if (!String.IsNullOrWhiteSpace(idColumnName)) m.Column(idColumnName);
                });

            // The database default of false lets rows inserted without this column count as not
            // deleted.
            Property(x => x.IsDeleted, m => { m.NotNullable(true); m.Column(cm => cm.Default(false)); });
        }
    }
}
