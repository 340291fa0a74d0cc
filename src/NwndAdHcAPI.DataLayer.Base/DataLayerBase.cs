namespace NwndAdHcAPI.DataLayer.Base {
  using System;
  using System.Collections.Generic;
  using System.Data.SqlClient;

  /// <summary>
  /// Runs the statements of the table data layers, each on a connection of its own.
  /// </summary>
  public abstract class DataLayerBase {
    #region Fields
    private readonly string connectionString;
    #endregion

    #region Constructors
    /// <summary>
    /// Creates the data layer for the database that the connection string names.
    /// </summary>
    /// <param name="connectionString">SQL Server connection string</param>
    protected DataLayerBase(string connectionString) {
      this.connectionString = connectionString;
    }
    #endregion

    #region Helper Methods
    /// <summary>
    /// Opens a connection and makes the command, with every parameter added (DBNull for null)
    /// </summary>
    private static SqlCommand CreateCommand(SqlConnection connection, string commandText, (string Name, object Value)[] parameters) {
      connection.Open();
      SqlCommand command = new SqlCommand(commandText, connection);
      foreach ((string name, object value) in parameters) {
        command.Parameters.AddWithValue(name, value ?? DBNull.Value);
      }
      return (command);
    }

    /// <summary>
    /// Runs a select statement and maps each row
    /// </summary>
    protected List<T> Read<T>(string commandText, Func<SqlDataReader, T> map, params (string, object)[] parameters) {
      using SqlConnection connection = new SqlConnection(connectionString);
      using SqlCommand command = CreateCommand(connection, commandText, parameters);
      using SqlDataReader reader = command.ExecuteReader();
      List<T> rows = new List<T>();
      while (reader.Read()) {
        rows.Add(map(reader));
      }
      return (rows);
    }

    /// <summary>
    /// Runs a statement that answers one value
    /// </summary>
    protected object ExecuteScalar(string commandText, params (string, object)[] parameters) {
      using SqlConnection connection = new SqlConnection(connectionString);
      using SqlCommand command = CreateCommand(connection, commandText, parameters);
      return (command.ExecuteScalar());
    }

    /// <summary>
    /// Runs a statement and answers the rows affected
    /// </summary>
    protected int ExecuteNonQuery(string commandText, params (string, object)[] parameters) {
      using SqlConnection connection = new SqlConnection(connectionString);
      using SqlCommand command = CreateCommand(connection, commandText, parameters);
      return (command.ExecuteNonQuery());
    }
    #endregion
  }
}
