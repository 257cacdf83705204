// Stand-in for the ICube application server (Melralia.SELNEZA.ICube.Service): runs the stored procedures in
// db/ on the MariaDB named by the setting BBD0210_DB (default: localhost). One marshalling rule for every call:
// null -> NULL, a scalar as it is, a DataTable or an array -> JSON text; OUT parameters come back in order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using MySqlConnector;

namespace Melralia.SELNEZA.ICube.Service
{
    public static class ICubeService
    {
        public static string ConnectionString
        {
            get
            {
                string cs = Environment.GetEnvironmentVariable("BBD0210_DB");
                return string.IsNullOrEmpty(cs) ? "Server=localhost;Port=3306;User ID=bbd0210;Password=bbd0210;Database=bbd0210;CharacterSet=utf8mb4;AllowUserVariables=true" : cs;
            }
        }

        /// <summary>CALL name(?, ...) with args in order; OUT values as string[] (object[] when one is a JSON array), else the first result set.</summary>
        public static object Invoke(string name, params object[] args)
        {
            args = args ?? new object[] { null };
            using (var con = new MySqlConnection(ConnectionString))
            {
                con.Open();
                var modes = new List<string>();
                using (var cmd = new MySqlCommand("SELECT PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", con))
                {
                    cmd.Parameters.AddWithValue("@n", name);
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) modes.Add(r.GetString(0));
                }
                var call = new StringBuilder("CALL " + name + "(");
                var outs = new List<string>();
                int a = 0;
                using (var cmd = new MySqlCommand { Connection = con })
                {
                    for (int i = 0; i < modes.Count; i++)
                    {
                        if (i > 0) call.Append(", ");
                        if (modes[i] == "OUT") { string v = "@o" + i; outs.Add(v); call.Append(v); continue; }
                        string p = "@p" + i;
                        call.Append(p);
                        cmd.Parameters.AddWithValue(p, ToDb(a < args.Length ? args[a] : null));
                        a++;
                    }
                    cmd.CommandText = call.Append(")").ToString();
                    if (outs.Count == 0)
                    {
                        using (var r = cmd.ExecuteReader()) return ReadTable(r);
                    }
                    cmd.ExecuteNonQuery();
                }
                using (var cmd = new MySqlCommand("SELECT " + string.Join(", ", outs), con))
                using (var r = cmd.ExecuteReader())
                {
                    r.Read();
                    var values = new object[outs.Count];
                    bool hasArray = false;
                    for (int i = 0; i < outs.Count; i++)
                    {
                        string s = r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture);
                        if (s != null && s.StartsWith("[")) { values[i] = ParseNumbers(s); hasArray = true; }
                        else values[i] = s;
                    }
                    if (hasArray) return values;
                    return Array.ConvertAll(values, v => (string)v);
                }
            }
        }

        /// <summary>Runs one parameterised statement (values bound in order to ?) and returns its rows.</summary>
        public static DataTable Select(string sql, params object[] args)
        {
            using (var con = new MySqlConnection(ConnectionString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                foreach (object v in args ?? new object[0]) cmd.Parameters.Add(new MySqlParameter { Value = ToDb(v) });
                using (var r = cmd.ExecuteReader()) return ReadTable(r);
            }
        }

        static DataTable ReadTable(MySqlDataReader r)
        {
            var dt = new DataTable();
            for (int i = 0; i < r.FieldCount; i++)
            {
                Type t = r.GetFieldType(i);
                if (t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(uint)) t = typeof(int);
                if (t == typeof(ulong)) t = typeof(long);
                if (t == typeof(float) || t == typeof(double)) t = typeof(decimal);
                if (t == typeof(MySqlDateTime) || t == typeof(TimeSpan) || t == typeof(byte[]) || t == typeof(Guid)) t = typeof(string);
                dt.Columns.Add(r.GetName(i), t);
            }
            while (r.Read())
            {
                var row = dt.NewRow();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    object v = r.IsDBNull(i) ? (object)DBNull.Value : r.GetValue(i);
                    row[i] = v is DBNull ? v : dt.Columns[i].DataType == typeof(string) && !(v is string) ? Convert.ToString(v, CultureInfo.InvariantCulture) : Convert.ChangeType(v, dt.Columns[i].DataType, CultureInfo.InvariantCulture);
                }
                dt.Rows.Add(row);
            }
            dt.AcceptChanges();
            return dt;
        }

        static object ToDb(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DataTable || (v is IEnumerable && !(v is string))) return ToJson(v);
            if (v is Enum) return v.ToString();
            return v;
        }

        /// <summary>A DataTable as an array of row objects, any other list as an array, a scalar as JSON text.</summary>
        public static string ToJson(object v)
        {
            var sb = new StringBuilder();
            Write(sb, v);
            return sb.ToString();
        }

        static void Write(StringBuilder sb, object v)
        {
            if (v == null || v is DBNull) { sb.Append("null"); return; }
            if (v is DataTable dt)
            {
                sb.Append('[');
                bool first = true;
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    if (!first) sb.Append(',');
                    first = false;
                    sb.Append('{');
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (i > 0) sb.Append(',');
                        WriteString(sb, dt.Columns[i].ColumnName);
                        sb.Append(':');
                        Write(sb, row[i]);
                    }
                    sb.Append('}');
                }
                sb.Append(']');
                return;
            }
            if (v is string s) { WriteString(sb, s); return; }
            if (v is bool b) { sb.Append(b ? "true" : "false"); return; }
            if (v is DateTime d) { WriteString(sb, d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)); return; }
            if (v is IEnumerable list)
            {
                sb.Append('[');
                bool first = true;
                foreach (object o in list) { if (!first) sb.Append(','); first = false; Write(sb, o); }
                sb.Append(']');
                return;
            }
            if (v is IConvertible c && c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.Decimal) { sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
            WriteString(sb, Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char ch in s)
            {
                if (ch == '"' || ch == '\\') sb.Append('\\').Append(ch);
                else if (ch < ' ') sb.Append("\\u").Append(((int)ch).ToString("x4"));
                else sb.Append(ch);
            }
            sb.Append('"');
        }

        static decimal[] ParseNumbers(string json)
        {
            string body = json.Trim().TrimStart('[').TrimEnd(']');
            if (body.Trim().Length == 0) return new decimal[0];
            return Array.ConvertAll(body.Split(','), x => decimal.Parse(x.Trim().Trim('"'), NumberStyles.Float, CultureInfo.InvariantCulture));
        }
    }
}
