/*
 * Carries one integer as event arguments; it is set by the constructor and can be changed later
 * through No.
 */
using System;

namespace GalnoTec
{
    public class EventNumber : EventArgs
    {
        private int _No;

        public int No
        {
            get
            {
                return _No;
            }
            set
            {
                _No = value;
            }
        }

        public EventNumber(int v)
        {
            _No = v;
        }
    }
}
