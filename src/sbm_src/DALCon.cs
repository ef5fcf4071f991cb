/*
 * Reads rows from the SQLite database named by the "sbm" connection string and returns them as
 * DataSets. Each public method passes a fixed SELECT to getDataSet, which opens a new connection
 * per call, binds the caller's value to @id and fills a fresh DataSet.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace sbm
{
    public class DALCon
    {
        DataSet getDataSet(string sql, string id)
        {
            DataSet dtSet = new DataSet();
            using (SqliteConnection con = new SqliteConnection(ConfigurationManager.ConnectionStrings["sbm"].ConnectionString))
            {
                SqliteDataAdapter da = new SqliteDataAdapter(sql, con);
                da.SelectCommand.Parameters.AddWithValue("@id", id);
                da.Fill(dtSet);
            }
            return dtSet;
        }

        public DataSet getMissionDetails(string missionNumber)
        {
            return getDataSet("SELECT * FROM Mission WHERE MissionNumber = @id", missionNumber);
        }

        public DataSet getiecdetailsreport(string ictProjectId)
        {
            return getDataSet("SELECT * FROM ICTProject WHERE ictProjectId = @id", ictProjectId);
        }

        public DataSet getreportDataSet(string ictProjectId)
        {
            // Requests come back sorted by SQLite rowid, so their order follows insertion.
            return getDataSet("SELECT * FROM IECRequest WHERE ictProjectId = @id ORDER BY rowid", ictProjectId);
        }
    }
}
