using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Cold_Turkey.My
{
    /// <summary>
    /// The My namespace the form code calls: the computer's services and one default instance of
    /// each form, made anew when the old one was disposed.
    /// </summary>
    internal static class MyProject
    {
        public static readonly Computer Computer = new Computer();
        public static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            private global::Cold_Turkey.Main _Main;
            private updateForm _updateForm;
            private notifyIconForm _notifyIconForm;

            public global::Cold_Turkey.Main Main { get { return Create(ref _Main); } }
            public updateForm updateForm { get { return Create(ref _updateForm); } }
            public notifyIconForm notifyIconForm { get { return Create(ref _notifyIconForm); } }

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }
}
