// Stand-in for the game web service (not the real service): reads `POST /api/<method id>` with the
// `playertoken` header, decodes the input with the library's own message classes, and answers as
// the library's MessageSocket reads it: an optional token block, a status byte, then the output
// (status 1) or an error message (status 0). All state is in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using PlayerIOClient;
using PlayerIOClient.Internal;

namespace WebService
{
    /// <summary>An error answered with status 0: an Error message, or the registration error for 403.</summary>
    public class ServiceError : Exception
    {
        public readonly int Code;
        public readonly PlayerIOChannel.SimpleRegisterError Registration;

        public ServiceError(ErrorCode code, string message) : base(message) { Code = (int)code; }

        public ServiceError(PlayerIOChannel.SimpleRegisterError registration) : base(registration.Message)
        {
            Code = registration.ErrorCode;
            Registration = registration;
        }
    }

    /// <summary>One request as a handler sees it.</summary>
    public class Request
    {
        /// <summary>The user signed in with the request's token, or null.</summary>
        internal User Caller;
        public string Token;
        /// <summary>A token to hand back in the reply's token block; set by a sign-in.</summary>
        public string NewToken;

        /// <summary>The user signed in with the request's token; AccessDenied without one.</summary>
        public User User
        {
            get { return Caller ?? throw new ServiceError(ErrorCode.AccessDenied, "The request carries no valid player token"); }
        }
    }

    public partial class GameWebService : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<int, Func<Request, Stream, IMessage>> methods = new Dictionary<int, Func<Request, Stream, IMessage>>();
        readonly object gate = new object();

        public readonly string Endpoint;
        public readonly int Port;

        /// <summary>How many requests reached a method.</summary>
        public int RequestCount { get; private set; }

        /// <summary>The user signed in on the last request that carried a valid token.</summary>
        public string LastUserId { get; private set; }

        /// <summary>Starts on 127.0.0.1 at the given port, or at a free one for 0.</summary>
        public GameWebService(int port = 0)
        {
            Port = port != 0 ? port : FreePort();
            Endpoint = "http://127.0.0.1:" + Port + "/api";
            RegisterSignIn();
            RegisterRooms();
            RegisterObjects();
            RegisterVault();
            RegisterAchievements();
            RegisterSocial();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        void On<I, O>(int method, Func<Request, I, O> handler) where I : IMessage, new() where O : IMessage
        {
            methods[method] = (request, body) => handler(request, MessageSerializer.Deserialize<I>(body));
        }

        void Serve()
        {
            while (listener.IsListening) {
                HttpListenerContext context;
                try {
                    context = listener.GetContext();
                } catch (Exception) {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            using (HttpListenerResponse response = context.Response) {
                string path = context.Request.Url.AbsolutePath;
                int method;
                Func<Request, Stream, IMessage> handler;
                if (context.Request.HttpMethod != "POST" || !path.StartsWith("/api/") || !int.TryParse(path.Substring(5), out method) || !methods.TryGetValue(method, out handler)) {
                    response.StatusCode = 404;
                    return;
                }
                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                body.Position = 0;
                byte[] reply = Dispatch(method, handler, context.Request.Headers["playertoken"], body);
                response.ContentType = "application/octet-stream";
                response.OutputStream.Write(reply, 0, reply.Length);
            }
        }

        byte[] Dispatch(int method, Func<Request, Stream, IMessage> handler, string token, Stream body)
        {
            var request = new Request { Token = token };
            IMessage output;
            bool ok = true;
            lock (gate) {
                RequestCount++;
                request.Caller = UserOfToken(token);
                if (request.Caller != null)
                    LastUserId = request.Caller.UserId;
                try {
                    output = handler(request, body);
                } catch (ServiceError e) {
                    ok = false;
                    output = e.Registration != null ? (IMessage)e.Registration : new PlayerIOChannel.Error { ErrorCode = e.Code, Message = e.Message };
                } catch (Exception e) when (e is IOException || e is InvalidDataException) {
                    ok = false;
                    output = new PlayerIOChannel.Error { ErrorCode = (int)ErrorCode.GeneralError, Message = "Malformed request: " + e.Message };
                }
            }
            var reply = new MemoryStream();
            if (request.NewToken != null) {
                byte[] tokenBytes = Encoding.UTF8.GetBytes(request.NewToken);
                reply.WriteByte(1);
                reply.WriteByte((byte)(tokenBytes.Length >> 8));
                reply.WriteByte((byte)tokenBytes.Length);
                reply.Write(tokenBytes, 0, tokenBytes.Length);
            } else {
                reply.WriteByte(0);
            }
            reply.WriteByte((byte)(ok ? 1 : 0));
            byte[] payload = MessageSerializer.Serialize(output);
            reply.Write(payload, 0, payload.Length);
            return reply.ToArray();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
