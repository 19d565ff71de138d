using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;

namespace GALRARIX.HttpConnection.My
{
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : Computer
    {
        [System.Diagnostics.DebuggerHidden()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}
