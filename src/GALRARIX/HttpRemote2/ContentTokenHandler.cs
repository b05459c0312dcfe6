using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Fills the {{token-name}} marks of the page the server sends. A token registered with
    /// AddTokenContent is filled from its ITokenContent; any other is asked of
    /// TokenContentRequested, and stays empty when no handler fills it. The content is inserted
    /// as given: encoding it for its place in the page is the provider's job.
    /// </summary>
    internal class ContentTokenHandler
    {
        public delegate void TokenContentRequestedEventHandler(string Token, ref string Content);
        public event TokenContentRequestedEventHandler TokenContentRequested;

        private static readonly Regex TokenPattern = new Regex(@"\{\{([A-Za-z0-9\-]+)\}\}");
        private readonly Dictionary<string, ITokenContent> m_oTokenContents = new Dictionary<string, ITokenContent>();

        /// <summary>
        /// Becomes the handler that fills the pages the server sends.
        /// </summary>
        public ContentTokenHandler(HttpRemoteServer Server)
        {
            Server.ContentTokenHandler = this;
        }

        public void AddTokenContent(string Token, ITokenContent Content)
        {
            m_oTokenContents[Token] = Content;
        }

        public string ReplaceTokens(string Text)
        {
            return TokenPattern.Replace(Text, ReplaceToken);
        }

        private string ReplaceToken(Match TheMatch)
        {
            string Token = TheMatch.Groups[1].Value;
            string Content = "";
            ITokenContent TheTokenContent;

            if (m_oTokenContents.TryGetValue(Token, out TheTokenContent))
            {
                // The registered contents are JSON that the page places inside <script>. "<\/"
                // reads the same in JSON and cannot end the script element early.
                return TheTokenContent.GetContent().Replace("</", "<\\/");
            }
            TokenContentRequested?.Invoke(Token, ref Content);
            return Content ?? "";
        }
    }
}
