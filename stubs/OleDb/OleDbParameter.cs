// Stand-in for the Jet OLE DB provider (System.Data.OleDb on Access .mdb files), which cannot be had
// here: parameters, bound by position to the ? marks of the SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        SmallInt = 2,
        Integer = 3,
        Single = 4,
        Double = 5,
        Currency = 6,
        Date = 7,
        Boolean = 11,
        Decimal = 14,
        UnsignedTinyInt = 17,
        WChar = 130,
        Numeric = 131,
        VarWChar = 202,
        LongVarWChar = 203,
        LongVarBinary = 205
    }

    public class OleDbParameter : DbParameter
    {
        private OleDbType oleDbType = OleDbType.VarWChar;
        private ParameterDirection direction = ParameterDirection.Input;
        private DataRowVersion sourceVersion = DataRowVersion.Current;
        private string parameterName = "";
        private string sourceColumn = "";

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            this.parameterName = name;
            this.oleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType)
        {
            this.Size = size;
            this.SourceColumn = srcColumn;
        }

        /// <summary>
        /// precision and scale are dropped in this stub, which has no Precision or Scale property;
        /// the real parameter keeps both.
        /// </summary>
        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn)
        {
            this.direction = direction;
            this.IsNullable = isNullable;
            this.sourceVersion = srcVersion;
            this.Value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            this.direction = direction;
            this.sourceVersion = sourceVersion;
            this.SourceColumnNullMapping = sourceColumnNullMapping;
            this.Value = value;
        }

        public override DbType DbType
        {
            get
            {
                switch (this.oleDbType)
                {
                    case OleDbType.SmallInt: return DbType.Int16;
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.Single: return DbType.Single;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Currency: return DbType.Currency;
                    case OleDbType.Date: return DbType.DateTime;
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.Decimal:
                    case OleDbType.Numeric: return DbType.Decimal;
                    case OleDbType.UnsignedTinyInt: return DbType.Byte;
                    case OleDbType.LongVarBinary: return DbType.Binary;
                    default: return DbType.String;
                }
            }
            // Setting DbType does nothing in this stub, so the getter still maps the stored
            // OleDbType; the real parameter changes its OleDbType to match the DbType it is given.
            set { }
        }

        public override ParameterDirection Direction
        {
            get { return this.direction; }
            set { this.direction = value; }
        }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return this.parameterName; }
            set { this.parameterName = value ?? ""; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return this.sourceColumn; }
            set { this.sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion
        {
            get { return this.sourceVersion; }
            set { this.sourceVersion = value; }
        }

        /// <summary>
        /// Setting Value leaves the type unchanged in this stub, unlike the real parameter, which
        /// infers its OleDbType from the value when no type was set.
        /// </summary>
        public override object Value { get; set; }

        public override void ResetDbType()
        {
        }
    }

    public class OleDbParameterCollection : DbParameterCollection
    {
        private List<OleDbParameter> items = new List<OleDbParameter>();

        public new OleDbParameter this[int index]
        {
            get { return this.items[index]; }
            set { this.items[index] = value; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            this.items.Add(value);
            return value;
        }

        public override int Count { get { return this.items.Count; } }

        public override object SyncRoot { get { return ((ICollection)this.items).SyncRoot; } }

        public override int Add(object value)
        {
            // null and a parameter already held by a collection are both accepted here; the real
            // collection throws ArgumentNullException and ArgumentException.
            this.items.Add((OleDbParameter)value);
            return this.items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                this.Add(value);
        }

        public override void Clear()
        {
            this.items.Clear();
        }

        public override bool Contains(object value)
        {
            return this.items.Contains(value as OleDbParameter);
        }

        public override bool Contains(string value)
        {
            return this.IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)this.items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return this.items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            // An unknown name makes IndexOf give -1, so the list throws
            // ArgumentOutOfRangeException; the real collection throws IndexOutOfRangeException.
            return this.items[this.IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return this.items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return this.items.FindIndex(p => p.ParameterName == parameterName);
        }

        public override void Insert(int index, object value)
        {
            this.items.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value)
        {
            this.items.Remove(value as OleDbParameter);
        }

        public override void RemoveAt(int index)
        {
            this.items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            this.items.RemoveAt(this.IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            this.items[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            this.items[this.IndexOf(parameterName)] = (OleDbParameter)value;
        }
    }
}
