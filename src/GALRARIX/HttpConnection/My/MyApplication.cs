using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic;

namespace GALRARIX.HttpConnection.My
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyApplication : ApplicationBase
    {
    }
}
