using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.Sportzcast;

namespace GALRARIX.DataOutput
{
    /// <summary>
    /// Sends the scoreboard's data out while its options have it on. It watches the state of every
    /// data output item of the scoreboard; after a change it asks its owner for a Sportzcast record
    /// (SportzcastDataNeeded) and sends it to the Sportzcast server of the options. Changes are
    /// gathered for SendDelayMilliseconds first, as the clocks change ten times a second.
    /// </summary>
    internal class DataOutput : IDisposable
    {
        public class SportzcastDataNeededInfo
        {
            /// <summary>
            /// The record to send; left null, nothing is sent.
            /// </summary>
            public SportzcastScoreboardData Data { get; set; }
        }

        public delegate void SportzcastDataNeededEventHandler(DataOutput sender, SportzcastDataNeededInfo EventInfo);

        public event SportzcastDataNeededEventHandler SportzcastDataNeeded;

        private const int SendDelayMilliseconds = 100;

        private readonly ScoreboardItemContainer m_oItems;
        private readonly List<IScoreboardDataOutputItem> m_oWatchedItems = new List<IScoreboardDataOutputItem>();
        private readonly SportzcastLocalDataSender m_oSportzcastSender = new SportzcastLocalDataSender();
        private readonly Timer m_oSendTimer = new Timer();
        private DataOutputOption m_oOptions;

        public DataOutput(ScoreboardItemContainer Items)
        {
            m_oItems = Items;
            m_oSendTimer.Interval = SendDelayMilliseconds;
            m_oSendTimer.Tick += m_oSendTimer_Tick;
            WatchNewItems();
        }

        /// <summary>
        /// A new server, or output turned off, drops the connection; output on sends the current
        /// data at once.
        /// </summary>
        public DataOutputOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
                WatchNewItems();
                string TheAddress = m_oOptions == null ? "" : m_oOptions.SportzcastServerAddress.Value;
                int ThePort = m_oOptions == null ? 0 : m_oOptions.SportzcastServerPort.Value;
                if (!IsEnabled || TheAddress != m_oSportzcastSender.ServerAddress || ThePort != m_oSportzcastSender.ServerPort)
                {
                    m_oSportzcastSender.Disconnect();
                }
                m_oSportzcastSender.ServerAddress = TheAddress;
                m_oSportzcastSender.ServerPort = ThePort;
                if (IsEnabled)
                {
                    m_oSendTimer.Start();
                }
            }
        }

        private bool IsEnabled
        {
            get
            {
                return m_oOptions != null && m_oOptions.DataOutputEnabled.Value;
            }
        }

        /// <summary>
        /// The container has no notice of new items, so it is looked through again whenever the
        /// options come.
        /// </summary>
        private void WatchNewItems()
        {
            foreach (IScoreboardItem TheItem in m_oItems.Items)
            {
                IScoreboardDataOutputItem TheOutputItem = TheItem as IScoreboardDataOutputItem;
                if (TheOutputItem != null && !m_oWatchedItems.Contains(TheOutputItem))
                {
                    TheOutputItem.StateChanged += Item_StateChanged;
                    m_oWatchedItems.Add(TheOutputItem);
                }
            }
        }

        private void Item_StateChanged(IScoreboardDataOutputItem sender)
        {
            if (IsEnabled)
            {
                m_oSendTimer.Start();
            }
        }

        private void m_oSendTimer_Tick(object sender, EventArgs e)
        {
            m_oSendTimer.Stop();
            if (!IsEnabled)
            {
                return;
            }
            SportzcastDataNeededInfo TheInfo = new SportzcastDataNeededInfo();
            SportzcastDataNeeded?.Invoke(this, TheInfo);
            if (TheInfo.Data != null)
            {
                m_oSportzcastSender.SendData(TheInfo.Data);
            }
        }

        public void Dispose()
        {
            foreach (IScoreboardDataOutputItem TheItem in m_oWatchedItems)
            {
                TheItem.StateChanged -= Item_StateChanged;
            }
            m_oWatchedItems.Clear();
            m_oSendTimer.Dispose();
            m_oSportzcastSender.Disconnect();
        }
    }
}
