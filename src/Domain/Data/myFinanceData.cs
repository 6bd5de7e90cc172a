/*
 * Opens a single database connection in its constructor from the "myFinance" connection string and
 * its provider name in configuration, then creates commands on that connection.
 */
using System.Configuration;
using System.Data.Common;

namespace myFinance.Domain.Data
{
    public class myFinanceData
    {
        private DbConnection _connection;

        public myFinanceData()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["myFinance"];
            // The provider factory is looked up by the configured provider name, so any registered
            // ADO.NET provider can be used without changing this code.
            _connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            _connection.ConnectionString = settings.ConnectionString;
            _connection.Open();
        }

        public DbCommand CreateCommand(string sql, params object[] values)
        {
            DbCommand command = _connection.CreateCommand();
            command.CommandText = sql;
            // The value at index i binds to "@p" + i, so two values become @p0 and @p1 and must
            // match the placeholders in the SQL.
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
