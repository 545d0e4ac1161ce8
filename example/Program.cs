/*
 * Runs each USState operation once against the service at the URL from the first argument, or else
 * from the "url" app setting. It adds three states, lists the codes that start with N, reads CA,
 * reads a first page of two, deletes NJ through UpdateExt and lists the rest, printing the codes
 * each step returns.
 */
using System;
using System.Data;

namespace Example {
    /// <summary>
    /// A caller of the USState library: adds, lists, reads, pages and removes states on the service at the given URL.
    /// </summary>
    public static class Program {
        public static void Main(string[] args) {
            string url = args.Length > 0 ? args[0] : System.Configuration.ConfigurationManager.AppSettings["url"];
            Erp.Proxy.BO.USStateImpl states = new Erp.Proxy.BO.USStateImpl(new System.ServiceModel.BasicHttpBinding(), new Uri(url));

            Erp.BO.USStateDataSet added = new Erp.BO.USStateDataSet();
            foreach (string code in new[] { "NY", "NJ", "CA" }) {
                // Values go in column order US1099State, SysRowID, RowMod: the null leaves
                // SysRowID unset, and "A" marks the row as one to add.
                added.Tables["USState"].Rows.Add(code, null, "A");
            }
            states.Update(added);
            Console.WriteLine("Added: " + Program.Codes(added.Tables["USState"]));

            Erp.BO.USStateListDataSet list = states.Get1099StateList("US1099State LIKE 'N%'");
            Console.WriteLine("Listed with US1099State LIKE 'N%': " + Program.Codes(list.Tables["USStateList"]));

            // Rows[0] throws IndexOutOfRangeException if the service returns no CA row.
            DataRow state = states.GetByID("CA").Tables["USState"].Rows[0];
            Console.WriteLine("Read CA: SysRowID " + state["SysRowID"]);

            bool morePages;
            Erp.BO.USStateListDataSet page = states.GetList("", 2, 0, out morePages);
            Console.WriteLine("First page of 2: " + Program.Codes(page.Tables["USStateList"]) + (morePages ? ", more pages follow" : ""));

            Erp.BO.UpdExtUSStateDataSet removed = new Erp.BO.UpdExtUSStateDataSet();
            removed.Tables["USState"].Rows.Add("NJ", null, "D");
            bool errorsOccurred;
            // The returned error tableset is dropped; only the errorsOccurred flag is printed.
            states.UpdateExt(removed, true, false, out errorsOccurred);
            Console.WriteLine("Removed NJ" + (errorsOccurred ? " failed" : "") + "; left: " + Program.Codes(states.Get1099StateList("").Tables["USStateList"]));
        }

        private static string Codes(DataTable table) {
            return string.Join(", ", System.Linq.Enumerable.Select(table.Select(), row => row["US1099State"]));
        }
    }
}
