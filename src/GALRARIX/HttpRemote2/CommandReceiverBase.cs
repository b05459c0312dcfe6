using System.Net;
using GALRARIX.HttpConnection;
using Newtonsoft.Json;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// A command the web remote's page sends to /command/{CommandName} as a JSON object
    /// {"Action":..., "Value":...}. The answer is 204 when the command was run, 400 with a text
    /// message when it could not be read, and 200 with {"GeneralMessage":...} while the server is
    /// not processing messages. Rules about whether a change is allowed belong to the controller
    /// the receiver drives.
    /// </summary>
    internal abstract class CommandReceiverBase
    {
        private const string NOT_PROCESSING_MESSAGE = "The scoreboard is showing the trial notice.  Please close the trial notice on the scoreboard computer and try again.";

        private readonly HttpRemoteServer m_oServer;
        private readonly string m_sCommandName;

        /// <summary>
        /// Registers the receiver with the server under its command name.
        /// </summary>
        protected CommandReceiverBase(HttpRemoteServer Server, string CommandName)
        {
            m_oServer = Server;
            m_sCommandName = CommandName;
            Server.AddCommandReceiver(this);
        }

        public string CommandName
        {
            get
            {
                return m_sCommandName;
            }
        }

        internal void ProcessRequest(HttpServerContext Context)
        {
            CommandRequest TheRequest;
            string ErrorMessage;

            if (!m_oServer.ProcessMessages)
            {
                Context.Response.Headers["content-type"] = "application/json";
                Context.Response.Body = JsonConvert.SerializeObject(new GeneralMessageResponse { GeneralMessage = NOT_PROCESSING_MESSAGE });
                Context.Response.Send();
                return;
            }
            try
            {
                TheRequest = JsonConvert.DeserializeObject<CommandRequest>(Context.Request.Body);
            }
            catch (JsonException)
            {
                SendError(Context, "Invalid JSON object.");
                return;
            }
            if (TheRequest == null)
            {
                SendError(Context, "Empty JSON request.");
                return;
            }
            ErrorMessage = RunCommand(TheRequest.Action ?? "", TheRequest.Value ?? "");
            if (ErrorMessage.Length > 0)
            {
                SendError(Context, ErrorMessage);
                return;
            }
            Context.Response.StatusCode = HttpStatusCode.NoContent;
            Context.Response.Send();
        }

        /// <summary>
        /// Runs the action on the receiver's target. Returns "" when it ran, or the message that
        /// tells the client why the request was not understood.
        /// </summary>
        protected abstract string RunCommand(string Action, string Value);

        private static void SendError(HttpServerContext Context, string Message)
        {
            Context.Response.StatusCode = HttpStatusCode.BadRequest;
            Context.Response.Body = Message;
            Context.Response.Send();
        }

        private class CommandRequest
        {
            public string Action;
            public string Value;
        }

        private class GeneralMessageResponse
        {
            public string GeneralMessage;
        }
    }
}
