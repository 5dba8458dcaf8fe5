/*
 * Appends each message as a line to log.txt in the working directory, reopening the file per call.
 */
namespace CarStat1
{
    class Report
    {
        private string location = "log.txt";

        public Report()
        {

        }

        public void message(string bericht)
        {
            System.IO.StreamWriter fileloc = new System.IO.StreamWriter(location, true);

            fileloc.WriteLine(bericht);
            fileloc.Close();
        }
    }
}
