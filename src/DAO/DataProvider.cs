/*
 * Runs SQL against SQLite, opening a new connection for each call and closing it when the call
 * returns, so no connection or transaction is shared between calls. ConnectionString is read on
 * every call, so a caller switches databases by assigning it before the next query.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace DAO
{
    /// <summary>
    /// Binds the values as @p0, @p1, ... and fills each DTO property from the column of its name.
    /// </summary>
    public class DataProvider
    {
        /// <summary>
        /// Default used until a caller assigns another value, as the example program and the tests
        /// do.
        /// </summary>
        public static string ConnectionString = "Data Source=" + AppContext.BaseDirectory + "TuyenDung.db";

        static T Run<T>(string sql, object[] values, Func<SqliteCommand, T> run)
        {
            using var connection = new SqliteConnection(ConnectionString);
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = sql;
            // The order of the values must match the @p numbers in the SQL; for example,
            // UpdateAccount passes Username first because its WHERE uses @p0.
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            // The delegate runs before the using block disposes the connection, so any reader must
            // be read to the end inside it.
            return run(command);
        }
        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            return Run(sql, values, command => command.ExecuteNonQuery());
        }
        public static bool Exists(string sql, params object[] values)
        {
            // ExecuteScalar yields null when the query returns no row, so any single matching row
            // counts as found.
            return Run(sql, values, command => command.ExecuteScalar() != null);
        }
        public static List<T> ExecuteQuery<T>(string sql, params object[] values) where T : new()
        {
            return Run(sql, values, command =>
            {
                var rows = new List<T>();
                using var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var row = new T();
                    // Every public property of T needs a column of the same name in the result.
                    // Convert.ChangeType turns the value SQLite returns, such as a 64-bit integer,
                    // into the property type, such as int.
                    foreach (var property in typeof(T).GetProperties())
                        property.SetValue(row, Convert.ChangeType(reader[property.Name], property.PropertyType));
                    rows.Add(row);
                }
                return rows;
            });
        }
    }
}
