// Part of the MSX-E stand-in: the HTTP endpoint and the table of operations it answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace MsxeDevice
{
    public class Device
    {
        /// <summary>The errno the stand-in reports for a refused request (invalid argument).</summary>
        public const int EINVAL = 22;
        /// <summary>The module type name GetModuleType reports.</summary>
        public const string ModuleType = "MSX-E stand-in";

        private readonly Dictionary<string, Func<SoapArgs, Fields>> operations = new Dictionary<string, Func<SoapArgs, Fields>>();
        private readonly object sync = new object();
        private HttpListener listener;
        private Thread thread;

        public readonly DigitalIO DigitalIO = new DigitalIO();
        public readonly SinCos SinCos = new SinCos();
        public readonly Transducers Transducers = new Transducers();
        public readonly Acquisition Acquisition = new Acquisition();

        public Device()
        {
            operations["GetModuleType"] = a => Status(0, "pui8ModuleType", Encoding.ASCII.GetBytes(ModuleType));
            DigitalIO.Register(operations);
            SinCos.Register(operations);
            Transducers.Register(operations);
            Acquisition.Register(operations);
        }

        /// <summary>The sResponse form: {iReturnValue, syserrno}, then the out parts as name, value pairs.</summary>
        public static Fields Status(int errno, params object[] outs)
        {
            Fields reply = new Fields();
            reply.Add("sResponse", new Fields { { "iReturnValue", errno == 0 ? 0 : -1 }, { "syserrno", errno } });
            for (int i = 0; i + 1 < outs.Length; i += 2)
                reply.Add((string)outs[i], outs[i + 1]);
            return reply;
        }

        /// <summary>The iReturnValue form: the return value and syserrno.</summary>
        public static Fields Result(int errno)
        {
            return new Fields { { "iReturnValue", errno == 0 ? 0 : -1 }, { "syserrno", errno } };
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5555/");
            listener.Start();
            Acquisition.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
            Acquisition.Stop();
            thread.Join(2000);
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            string answer;
            try
            {
                answer = Handle(body);
                context.Response.StatusCode = 200;
            }
            catch (Exception exception)
            {
                answer = Soap.Fault(exception.Message);
                context.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Answers one SOAP request; throws for an unknown operation or a malformed call.</summary>
        public string Handle(string body)
        {
            Dictionary<string, XmlElement> ids;
            XmlElement call = Soap.ReadCall(body, out ids);
            Func<SoapArgs, Fields> operation;
            if (!operations.TryGetValue(call.LocalName, out operation))
                throw new InvalidOperationException("Unknown operation " + call.LocalName);
            Fields reply;
            lock (sync)
                reply = operation(new SoapArgs(call, ids));
            return Soap.Response(call.NamespaceURI, call.LocalName, reply);
        }
    }
}
