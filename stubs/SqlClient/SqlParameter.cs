// Stand-in for SQL Server's client: see SqlConnection.cs.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlClient
{
    public class SqlParameter : DbParameter
    {
        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
            SourceColumn = sourceColumn;
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            SourceVersion = sourceVersion;
            Value = value;
        }

        public SqlDbType SqlDbType { get; set; }

        /// <summary>
        /// Not tied to SqlDbType in this stub, so setting either leaves the other as it was; in
        /// SqlClient each one sets the other.
        /// </summary>
        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        /// <summary>
        /// Throws in this stub, where SqlClient puts the type back to its default.
        /// </summary>
        public override void ResetDbType() => throw new NotSupportedException();

        /// <summary>
        /// The value converted to the declared SqlDbType, as SQL Server's client does; a type that the
        /// project does not declare is not converted.
        /// </summary>
        internal object ConvertedValue
        {
            get
            {
                if (Value == null || Value is DBNull)
                    return DBNull.Value;
                switch (SqlDbType)
                {
                    case SqlDbType.Int: return Convert.ToInt32(Value);
                    case SqlDbType.Float: return Convert.ToDouble(Value);
                    case SqlDbType.NVarChar:
                    case SqlDbType.NText: return Convert.ToString(Value);
                    default: return Value;
                }
            }
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> items = new List<SqlParameter>();

        public override int Count => items.Count;

        public override object SyncRoot => items;

        public override int Add(object value)
        {
            // Takes null, or a parameter already in another collection, without a check; SqlClient
            // rejects both with an exception.
            items.Add((SqlParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() => items.Clear();

        public override bool Contains(object value) => value is SqlParameter parameter && items.Contains(parameter);

        public override bool Contains(string value) => IndexOf(value) >= 0;

        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);

        public override IEnumerator GetEnumerator() => items.GetEnumerator();

        public override int IndexOf(object value) => value is SqlParameter parameter ? items.IndexOf(parameter) : -1;

        public override int IndexOf(string parameterName) => items.FindIndex(parameter => parameter.ParameterName == parameterName);

        public override void Insert(int index, object value) => items.Insert(index, (SqlParameter)value);

        public override void Remove(object value) => items.Remove((SqlParameter)value);

        public override void RemoveAt(int index) => items.RemoveAt(index);

        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));

        protected override DbParameter GetParameter(int index) => items[index];

        /// <summary>
        /// A missing name throws ArgumentOutOfRangeException here, not SqlClient's
        /// IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];

        protected override void SetParameter(int index, DbParameter value) => items[index] = (SqlParameter)value;

        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (SqlParameter)value;
    }
}
