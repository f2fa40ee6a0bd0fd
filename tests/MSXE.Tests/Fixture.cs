using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not safe across threads: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSXE.Tests
{
    /// <summary>Starts the stand-in once for every test; its state is shared as it is for users.</summary>
    public class DeviceFixture : IDisposable
    {
        public readonly MsxeDevice.Device Device = new MsxeDevice.Device();

        public DeviceFixture()
        {
            Device.Start();
        }

        public void Dispose()
        {
            Device.Stop();
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>
    {
    }

    /// <summary>Drives a form through its own private handlers and fields, as its controls would.</summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form Open(Type formType)
        {
            Form form = (Form)Activator.CreateInstance(formType, true);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Opens the form, types 127.0.0.1 as the address and connects with the given handler.</summary>
        public static Form Connect(Type formType, string handler)
        {
            Form form = Open(formType);
            Get<TextBox>(form, "ipTextBox").Text = "127.0.0.1";
            Click(form, handler);
            WaitFor(() => Get<Button>(form, "initialiseConnectionButton").Enabled);
            return form;
        }

        /// <summary>
        /// Runs the form's connection work as its worker does, handed 127.0.0.1 while the box holds
        /// other text (as when it is edited after the click), and returns the code it connected with.
        /// </summary>
        public static int ConnectWork(Type formType)
        {
            using (Form form = Open(formType))
            {
                Get<TextBox>(form, "ipTextBox").Text = "";
                DoWorkEventArgs work = new DoWorkEventArgs("127.0.0.1");
                Call(form, "connectionBackgroundWorker_DoWork", null, work);
                return Get<int>(work.Result, "retval");
            }
        }

        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, Any);
                if (info != null)
                    return (T)info.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Calls an event handler of the form, as a click on its control does.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Pumps the form's messages until the condition holds (background workers complete through them).</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("the form did not reach the expected state");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
