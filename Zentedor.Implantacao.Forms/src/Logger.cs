using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// Lines collected under a title, saved as a text file the user chooses. May be written to and
    /// saved from worker threads: the save dialog is shown through the owner form's Invoke.
    /// </summary>
    public class Logger
    {
        private readonly List<string> _lines = new List<string>();
        private readonly string _title;
        private readonly bool _appendDate;
        private readonly Form _owner;

        /// <summary>
        /// With appendDate, the current date and time are appended to the title when the log is
        /// saved (titles end in " - " for it).
        /// </summary>
        public Logger(string title, bool appendDate, Form owner)
        {
            _title = title;
            _appendDate = appendDate;
            _owner = owner;
        }

        public int LineCount
        {
            get { lock (_lines) return _lines.Count; }
        }

        public void WriteLine(string format, params object[] args)
        {
            lock (_lines)
                _lines.Add(string.Format(format, args));
        }

        /// <summary>
        /// Asks where to save and writes the title and the lines there; then the lines are cleared,
        /// saved or not, so LineCount starts again from 0.
        /// </summary>
        public void SaveLog()
        {
            string[] lines;
            lock (_lines)
            {
                lines = _lines.ToArray();
                _lines.Clear();
            }

            var fileName = (string)_owner.Invoke(new Func<string>(() =>
            {
                using (var dialog = new SaveFileDialog { Filter = "Arquivo de texto (*.txt)|*.txt", DefaultExt = "txt" })
                {
                    return dialog.ShowDialog(_owner) == DialogResult.OK ? dialog.FileName : null;
                }
            }));
            if (string.IsNullOrEmpty(fileName))
                return;

            var text = new List<string>();
            text.Add(_appendDate ? _title + DateTime.Now.ToString() : _title);
            text.AddRange(lines);
            File.WriteAllLines(fileName, text);
        }
    }
}
