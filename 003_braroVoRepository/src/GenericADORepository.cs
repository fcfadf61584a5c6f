/*
 * Base for repositories of T, where a subclass supplies the SQL for select, filtered select,
 * insert, update and delete. This class runs that SQL on one connection that the constructor opens
 * and Dispose closes. Command binds each public property of the entity as a parameter named "@"
 * plus the property name, so the subclass's SQL refers to values by those names. Read builds one
 * new T per row and copies each column into the property of the same name. Execute and Read
 * dispose the command they run.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Reflection;

namespace Core.Repository
{
    /// <summary>
    /// ADO.NET repository of T: the subclass gives the SQL, this runs it with every public property
    /// of T as an @PropertyName parameter and reads each column into the property of its name.
    /// </summary>
    public abstract class GenericADORepository<T> where T : new()
    {
        /// <summary>
        /// Opened once in the constructor and shared by every call on this instance until Dispose.
        /// </summary>
        private DbConnection _connection;

        protected GenericADORepository(string pConnectionString, string pProviderName)
        {
            _connection = DbProviderFactories.GetFactory(pProviderName).CreateConnection();
            _connection.ConnectionString = pConnectionString;
            _connection.Open();
        }

        protected abstract string SelectSQL();
        protected abstract string SelectAnySQL(string pSELECT, string pWHERE, string pORDER);
        protected abstract string InsertSQL();
        protected abstract string DeleteSQL(string pWHERE);
        protected abstract string UpdateSQL(string pSET, string pWHERE);

        public List<T> Select(T pEntity) { return Read(Command(SelectSQL(), pEntity)); }
        /// <summary>
        /// default(T) is null for a reference T, so no parameters are bound and the caller's
        /// clauses must carry literal values. For a value-type T, its default's properties are
        /// bound.
        /// </summary>
        public List<T> SelectAny(string pSELECT, string pWHERE, string pORDER) { return Read(Command(SelectAnySQL(pSELECT, pWHERE, pORDER), default(T))); }
        public int Insert(T pEntity) { return Execute(Command(InsertSQL(), pEntity)); }
        public int Update(T pEntity, string pSET, string pWHERE) { return Execute(Command(UpdateSQL(pSET, pWHERE), pEntity)); }
        public int Delete(T pEntity, string pWHERE) { return Execute(Command(DeleteSQL(pWHERE), pEntity)); }

        public void Dispose() { _connection.Dispose(); }

        private DbCommand Command(string pSQL, T pEntity)
        {
            DbCommand cmd = _connection.CreateCommand();
            cmd.CommandText = pSQL;
            // A null entity gives a command with no parameters; otherwise one parameter is added
            // per property, used or not.
            if (pEntity != null)
                foreach (PropertyInfo property in typeof(T).GetProperties())
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = "@" + property.Name;
                    // A null property value goes in as DBNull.Value, so the parameter is bound as
                    // SQL NULL instead of being left without a value.
                    parameter.Value = property.GetValue(pEntity) ?? DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
            return cmd;
        }

        private static int Execute(DbCommand pCommand)
        {
            using (pCommand) return pCommand.ExecuteNonQuery();
        }

        private static List<T> Read(DbCommand pCommand)
        {
            List<T> list = new List<T>();
            using (pCommand)
            using (DbDataReader reader = pCommand.ExecuteReader())
                while (reader.Read())
                {
                    T entity = new T();
                    // Columns are matched to properties by exact name through GetProperty, and
                    // columns without a match are skipped.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                        // A NULL value leaves the property at its default from new T(). ChangeType
                        // targets the underlying type of a Nullable property; for example, a long
                        // 5 read into an int? property becomes int 5.
                        if (property != null && !reader.IsDBNull(i))
                            property.SetValue(entity, Convert.ChangeType(reader.GetValue(i), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, CultureInfo.InvariantCulture));
                    }
                    list.Add(entity);
                }
            return list;
        }
    }
}
