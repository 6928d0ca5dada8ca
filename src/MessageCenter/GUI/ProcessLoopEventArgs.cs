/*
 * Event data for one step of a counted loop: the total, the current position, optional task and
 * step descriptions, and a writable Cancel flag.
 */
using System;
using DevExpress.XtraEditors;

namespace MessageCenter.GUI
{
    public class ProcessLoopEventArgs : EventArgs
    {
        private int _Count;
        private int _Current;

        string _TaskDesc;
        string _StepDesc;

        bool _Cancel;

        /// <summary>
        /// This constructor leaves both descriptions null, and Cancel starts false.
        /// </summary>
        public ProcessLoopEventArgs(int count, int current)
        {
            // The total comes first and the position reached second.
            _Count = count;
            _Current = current;
        }

        public ProcessLoopEventArgs( int count, int current, string task_desc, string step_desc)
        {
            _Count = count;
            _Current = current;

            _TaskDesc = task_desc;
            _StepDesc = step_desc;

        }


        public int Count
        {
            get { return _Count; }
        }

        public int Current
        {
            get { return _Current; }
        }

        public string TaskDesc
        {
            get { return _TaskDesc; }
        }

        public string StepDesc
        {
            get { return _StepDesc; }
        }

        /// <summary>
        /// Cancel is the only writable member, which lets a handler pass a value back to the code
        /// that raised the event.
        /// </summary>
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }
    }
}
