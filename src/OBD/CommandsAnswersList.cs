using System.IO;
using ThreadSafe;

namespace OBD
{
    /// <summary>
    /// История обмена с ЭБУ; файл .log - по одной строке OBDCommand.ToLine на команду.
    /// </summary>
    public class CommandsAnswersList
    {
        // filled on the link's thread, counted on the UI thread
        public ThreadSafeList<OBDCommand> list = new ThreadSafeList<OBDCommand>();

        /// <summary>
        /// Lines that do not parse are skipped; a missing or unreadable file gives an empty list.
        /// </summary>
        public static CommandsAnswersList LoadItems(string FName)
        {
            CommandsAnswersList cal = new CommandsAnswersList();
            string[] lines;
            try
            {
                lines = File.ReadAllLines(FName);
            }
            catch
            {
                return cal;
            }
            foreach (string line in lines)
            {
                OBDCommand cmd = OBDCommand.FromLine(line);
                if (cmd != null)
                    cal.list.Add(cmd);
            }
            return cal;
        }

        public void SaveItems(string FName)
        {
            using (StreamWriter sw = new StreamWriter(FName))
            {
                foreach (OBDCommand cmd in list.ToArray)
                {
                    string line = cmd.ToLine();
                    if (line != null)
                        sw.WriteLine(line);
                }
            }
        }
    }
}
