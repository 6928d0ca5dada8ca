using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MessageCenter.Utils;
using Resources;

namespace MessageCenter
{
	//Класс, для хранения и работы с историей экспорта (для отметки сообщений)
    public class ExportHistory
    {
        #region Fields
        public string FileName
        {
            get { return m_sFileName; }
            set { m_sFileName = value; }
        }        
        #endregion
        #region Contructor
        public ExportHistory()
        {
        }
        #endregion
        #region Public Operators
        /// <summary>
        /// Errors are logged and reported as "not found", so an unreadable history file never stops
        /// the export.
        /// </summary>
        public bool Exists(string eid)
        {
            bool ret = false;
            
            try
            {
                CheckList();

                // A linear search by exact string; the cost grows with the size of the history.
                ret = m_alMessages.IndexOf(eid) >= 0;                
            }
            catch (Exception e)
            {
                Log log = new Log("ExportHistory.EidExists", false);
                log.Error("can't search in export history eid = " + eid, e);
            }

            return ret;
        }
        
        public void Add(string eid,bool mark, bool addToHistory)
        {
            try
            {
                // The mark is applied even when the history is not updated. A failed mark is
                // swallowed inside MarkMessage and does not block adding the entry.
                if (mark)
                    MarkMessage(eid);

                if (addToHistory)
                {
                    CheckList();

                    // The entry is kept both in memory and on disk. Duplicates are not filtered
                    // here.
                    m_alMessages.Add(eid);

                    AppendToFile(eid);
                }
            }
            catch (Exception e)
            {
                Log log = new Log("ExportHistory.AppendToHistory", false);
                log.Error("can't Append to History line = " + eid, e);
            }
        }

        public void Clear()
        {
            try
            {
                // Marks are removed only for the ids that were loaded into memory. If the list was
                // never loaded, the file is still deleted but categories stay on the messages.
                if(m_alMessages != null)
                {
                    RemoveMarks();

                    m_alMessages.Clear();
                }

                DeleteHistoryFile();
            }
            catch (Exception e)
            {
                Log log = new Log("ExportHistory.Clear", false);
                log.Error("Can't Clear history File", e);
            }
        }
        #endregion
        
        #region Private operators

        private void MarkMessage(string eid)
        {
            try
            {
                Redemption.RDOMail rdoMsg = Session.Instance.RDOSession.GetMessageFromID(eid, Type.Missing,
                                                                                         MapiBestAccess);

                // Categories are treated as a comma-separated list. The tag is added only if it is
                // not already present.
                rdoMsg.Categories = AddItem(rdoMsg.Categories, StringTable.StringAt159());

                rdoMsg.Save();
            }
            catch
            {
            }
        }

        private void RemoveMarks()
        {
            foreach (string id in m_alMessages)
            {

                try
                {
                    Redemption.RDOMail rdoMsg = Session.Instance.RDOSession.GetMessageFromID(id,
                                                                          Type.Missing, MapiBestAccess);

                    rdoMsg.Categories = RemoveItem(rdoMsg.Categories, StringTable.StringAt159());

                    rdoMsg.Save();
                }
                catch
                {
                }
            }
        }

        private string AddItem(string target, string item)
        {
            string result = target;
            List<string> items = new List<string>();
            // An empty or null target gives an empty list, so the result is just the item itself.
            if (target != null && target.Length > 0)
                items.AddRange(target.Split(','));

            // Если нет категории, то добавим.
            if (items.IndexOf(item) < 0)
            {
                items.Add(item);
                result = string.Join(StringTable.StringAt160(), items);
            }
            return result;
        }

        private string RemoveItem(string target, string item)
        {
            string result = target;
            List<string> items = new List<string>();
            if (target != null && target.Length > 0)
                items.AddRange(target.Split(','));

            // Если категория есть, то удалим.
            if (items.IndexOf(item) >= 0)
            {
                items.Remove(item);
                result = string.Join(StringTable.StringAt160(), items);
            }
            return result;
        }

        private void AppendToFile(string line)
        {
            // The file is opened in append mode, which creates it if it is missing. ASCII encoding
            // turns any non-ASCII characters of an id into '?'.
            using (FileStream fs = new FileStream(m_sFileName, FileMode.Append))
                try
                {
                    using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.ASCII))
                    {
                        sw.WriteLine(line);
                    }
                }
                finally
                {
                    fs.Close();
                }

        }

        private void DeleteHistoryFile()
        {
            try
            {
                File.Delete(m_sFileName);
            }
            catch
            {
            }
        }

        private void CheckList()
        {
            if (m_alMessages != null)
                return;

            // When no file name is set, the history goes to a new random file in the data folder.
            // That name is then kept for later appends and deletes.
            if (m_sFileName == null)
                m_sFileName = Path.Combine(Folders.GetDataFolder(), Path.GetRandomFileName());
            
            m_alMessages = new List<string>();

            // OpenOrCreate makes the file if it is missing, so the first load of a new history
            // gives an empty list.
            using (FileStream fs = new FileStream(m_sFileName, FileMode.OpenOrCreate))
            {
                using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.ASCII))
                {
                    while (!sr.EndOfStream)
                    {
                        m_alMessages.Add(sr.ReadLine());
                    }
                }
            }
        }
        #endregion

        #region Fields
        private const int MapiBestAccess = 0x10;

        private List<string> m_alMessages;
        /// <summary>
        /// History file name
        /// </summary>
        private string m_sFileName;
        #endregion
    }
}
