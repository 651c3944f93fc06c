using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cold_Turkey;
using My = Cold_Turkey.My;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens real Main forms beside the test binary, where the program keeps ct.pol, and lets each
/// form's named mutex go afterwards so the next form passes Main_Load.
/// </summary>
public abstract class FormTest : IDisposable
{
    protected static readonly string CtPol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ct.pol");
    protected static readonly string ErrorLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log");
    protected static readonly string VersionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "version.txt");
    private readonly List<Main> forms = new List<Main>();

    static FormTest()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        new Thread(() => VersionServer.Program.Main(new[] { port.ToString(), VersionFile })) { IsBackground = true }.Start();
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        Thread.Sleep(200);
    }

    protected FormTest()
    {
        File.WriteAllText(VersionFile, "1.0");
        File.Delete(CtPol);
        File.Delete(ErrorLog);
    }

    protected Main Open(string settings = null)
    {
        if (settings != null)
        {
            File.WriteAllText(CtPol, settings);
        }
        var form = My.MyProject.Forms.Main;
        forms.Add(form);
        form.Show();
        Pump();
        return form;
    }

    /// <summary>A ct.pol in loadSettings' format, locked for lockFor seconds from now when asked.</summary>
    protected static string Settings(string groupA, int lockFor = 0, int exceptionsEnabled = 0)
    {
        long lockTime = lockFor > 0 ? DateTimeOffset.UtcNow.ToUnixTimeSeconds() + lockFor : 0;
        return groupA + "@@null.null@@null.null@@@@null.null@@null.null@@null.null@@@@88888@@@88888@@@88888@@@@1@@@@A@@@@" + lockTime + "@@@@" + exceptionsEnabled + "@@@@null.null@@@@0";
    }

    protected static void Pump()
    {
        for (int i = 0; i < 5; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    protected static bool Until(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return done();
    }

    protected static T Field<T>(Main form, string name)
    {
        return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>Runs a private handler as the user's key or click would.</summary>
    protected static void Raise(Main form, string handler, EventArgs e)
    {
        typeof(Main).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
    }

    /// <summary>
    /// Answers the next modal dialog as a user would: types fileName into a file dialog, if given,
    /// and clicks the button with the given text. The returned list gets the dialog's title.
    /// </summary>
    protected static List<string> Answer(string button, string fileName = null)
    {
        var seen = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Button target = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                if (target != null)
                {
                    timer.Stop();
                    seen.Add(dialog.Text);
                    if (fileName != null)
                    {
                        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    }
                    target.PerformClick();
                }
            }
        };
        timer.Start();
        return seen;
    }

    protected static string WriteList(string content)
    {
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "list.txt");
        File.WriteAllText(path, content);
        return path;
    }

    /// <summary>Closes the program and starts it again, as a user restarting it would.</summary>
    protected Main Restart(Main form)
    {
        Release(form);
        forms.Remove(form);
        return Open();
    }

    private static void Release(Main form)
    {
        var mutex = Field<Mutex>(form, "mutex");
        form.Dispose();
        mutex.ReleaseMutex();
        mutex.Dispose();
    }

    public void Dispose()
    {
        forms.ForEach(Release);
        File.Delete(CtPol);
        File.Delete(ErrorLog);
    }
}
