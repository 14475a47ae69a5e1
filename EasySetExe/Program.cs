using System;
using System.Windows.Forms;

// Namespaces that EasySetMain's using lines name and that hold nothing the program uses.
namespace MSplitContainer { }
namespace EasySetExe.Properties { }

namespace EasySetExe
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new EasySetMain());
        }
    }
}
