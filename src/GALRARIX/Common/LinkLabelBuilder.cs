using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Builds a LinkLabel's text from segments in order. A segment with link data becomes a link
    /// carrying that data; a segment without it is plain text.
    /// </summary>
    internal class LinkLabelBuilder
    {
        private readonly List<Segment> m_oSegments = new List<Segment>();

        public void AddSegment(Segment TheSegment)
        {
            m_oSegments.Add(TheSegment);
        }

        /// <summary>
        /// Replaces the label's text and links with the segments added so far.
        /// </summary>
        public void ApplyToLinkLabel(LinkLabel TheLinkLabel)
        {
            StringBuilder TheText = new StringBuilder();
            List<LinkLabel.Link> TheLinks = new List<LinkLabel.Link>();

            foreach (Segment TheSegment in m_oSegments)
            {
                if (TheSegment.IsLink)
                {
                    TheLinks.Add(new LinkLabel.Link(TheText.Length, TheSegment.Text.Length, TheSegment.LinkData));
                }
                TheText.Append(TheSegment.Text);
            }

            // Setting Text resets the links to one covering the whole text, so they are cleared
            // after it and the segment links added.
            TheLinkLabel.Text = TheText.ToString();
            TheLinkLabel.Links.Clear();
            foreach (LinkLabel.Link TheLink in TheLinks)
            {
                TheLinkLabel.Links.Add(TheLink);
            }
        }

        internal class Segment
        {
            private readonly string m_sText;
            private readonly object m_oLinkData;
            private readonly bool m_IsLink;

            public Segment(string TheText)
            {
                m_sText = TheText ?? "";
                m_IsLink = false;
            }

            public Segment(string TheText, object TheLinkData)
            {
                m_sText = TheText ?? "";
                m_oLinkData = TheLinkData;
                m_IsLink = true;
            }

            public string Text
            {
                get { return m_sText; }
            }

            public object LinkData
            {
                get { return m_oLinkData; }
            }

            public bool IsLink
            {
                get { return m_IsLink; }
            }
        }
    }
}
