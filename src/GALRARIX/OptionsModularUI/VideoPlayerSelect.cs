/*
 * Builds an editor for a VideoPlayerOption entirely in code: a queue list with Add and Remove
 * buttons, and a group box for the chosen queue. The group box holds a name field, a trigger key,
 * three enum combo boxes and a video list with its own file picker. Choosing a queue runs
 * LoadQueue, which points six bindings at that queue's sub-options and fills the video list.
 * Choosing a video runs LoadVideo, which points the media binding at that video's file. Two
 * follower properties watch the chosen name and file so their list entries redraw, and the
 * bindings are made once and only retargeted.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using Microsoft.VisualBasic;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Edits the video queues of a VideoPlayerOption: a list of queues to add to and remove from,
    /// and for the chosen queue its name, trigger key (checked against the key group like every
    /// other key), play settings and videos. Assigning Options, even the same object again,
    /// reloads everything.
    /// </summary>
    internal class VideoPlayerSelect : UserControl
    {
        /// <summary>
        /// Column widths in pixels: labels take 95 and boxes 185, so a full row is 280 wide. The
        /// list boxes and their buttons are fitted to the same 280.
        /// </summary>
        private const int LABEL_WIDTH = 95;
        private const int BOX_WIDTH = 185;

        /// <summary>
        /// Binds an enum option with a list of its values.
        /// </summary>
        private class EnumComboBoxBinding<TheEnumType> : ComboBoxBinding<TheEnumType, EnumOption<TheEnumType>> where TheEnumType : struct, Enum
        {
            /// <summary>
            /// Passes SelectedFieldEnum.SelectedItem, a null option and the combo box to the base;
            /// LoadQueue supplies the option later.
            /// </summary>
            public EnumComboBoxBinding(ComboBox TheComboBox) : base(SelectedFieldEnum.SelectedItem, null, TheComboBox)
            {
            }

            protected override TheEnumType DefaultComponentValue
            {
                get
                {
                    // The enum's zero value serves as the fallback component value.
                    return default(TheEnumType);
                }
            }
        }

        private readonly Label lblQueues;
        private readonly ListBox lbQueues;
        private readonly Button btnAddQueue;
        private readonly Button btnRemoveQueue;
        private readonly GroupBox gbQueue;
        private readonly TextSelect tsName;
        private readonly KeySelect ksTriggerKey;
        private readonly ComboBox cboNumberOfVideosToPlay;
        private readonly ComboBox cboPlayOrder;
        private readonly ComboBox cboWhereToStart;
        private readonly Label lblVideos;
        private readonly ListBox lbVideos;
        private readonly Button btnAddVideo;
        private readonly Button btnRemoveVideo;
        private readonly MediaSelect msVideo;

        /// <summary>
        /// Created once in the constructor with their controls. LoadQueue and LoadVideo only change
        /// which options these bindings point at.
        /// </summary>
        private readonly StringBinding m_oNameBinding;
        private readonly KeyBinding m_oTriggerKeyBinding;
        private readonly EnumComboBoxBinding<VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum> m_oNumberOfVideosToPlayBinding;
        private readonly EnumComboBoxBinding<VideoPlayerOptionVideoQueue.PlayOrderEnum> m_oPlayOrderBinding;
        private readonly EnumComboBoxBinding<VideoPlayerOptionVideoQueue.WhereToStartEnum> m_oWhereToStartBinding;
        private readonly MediaBinding m_oVideoBinding;

        /// <summary>
        /// The option being edited. While it is null, Add stays disabled and the queue list stays
        /// empty.
        /// </summary>
        private VideoPlayerOption m_oOptions;
        private StringOption _m_oQueueName;
        private MediaOption _m_oVideoFile;
        private string m_sProgramName;

        public VideoPlayerSelect()
        {
            lblQueues = new Label();
            lblQueues.Text = "Video queues:";
            lblQueues.AutoSize = true;
            lbQueues = new ListBox();
            lbQueues.IntegralHeight = false;
            lbQueues.FormattingEnabled = true;
            btnAddQueue = NewButton("Add...");
            btnRemoveQueue = NewButton("Remove");
            gbQueue = new GroupBox();
            gbQueue.Text = "Selected queue";
            tsName = new TextSelect();
            tsName.TextLabel = "Name:";
            tsName.LabelWidth = LABEL_WIDTH;
            tsName.BoxWidth = BOX_WIDTH;
            ksTriggerKey = new KeySelect();
            ksTriggerKey.KeyLabel = "Trigger key:";
            ksTriggerKey.LabelWidth = LABEL_WIDTH;
            ksTriggerKey.BoxWidth = BOX_WIDTH - 20;
            cboNumberOfVideosToPlay = NewComboBox(typeof(VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum));
            cboPlayOrder = NewComboBox(typeof(VideoPlayerOptionVideoQueue.PlayOrderEnum));
            cboWhereToStart = NewComboBox(typeof(VideoPlayerOptionVideoQueue.WhereToStartEnum));
            lblVideos = new Label();
            lblVideos.Text = "Videos:";
            lblVideos.AutoSize = true;
            lbVideos = new ListBox();
            lbVideos.IntegralHeight = false;
            lbVideos.FormattingEnabled = true;
            btnAddVideo = NewButton("Add");
            btnRemoveVideo = NewButton("Remove");
            msVideo = new MediaSelect();
            msVideo.FileNameWidth = BOX_WIDTH - 60;

            Controls.Add(lblQueues);
            Controls.Add(lbQueues);
            Controls.Add(btnAddQueue);
            Controls.Add(btnRemoveQueue);
            Controls.Add(gbQueue);
            gbQueue.Controls.Add(tsName);
            gbQueue.Controls.Add(ksTriggerKey);
            // Each combo box gets a label whose Tag points back at it, which is how UpdateLayout
            // finds the rows.
            AddLabelled(cboNumberOfVideosToPlay, "Videos to play:");
            AddLabelled(cboPlayOrder, "Play order:");
            AddLabelled(cboWhereToStart, "Start with:");
            gbQueue.Controls.Add(lblVideos);
            gbQueue.Controls.Add(lbVideos);
            gbQueue.Controls.Add(btnAddVideo);
            gbQueue.Controls.Add(btnRemoveVideo);
            gbQueue.Controls.Add(msVideo);

            lbQueues.Format += lbQueues_Format;
            lbQueues.SelectedIndexChanged += lbQueues_SelectedIndexChanged;
            lbVideos.Format += lbVideos_Format;
            lbVideos.SelectedIndexChanged += lbVideos_SelectedIndexChanged;
            btnAddQueue.Click += btnAddQueue_Click;
            btnRemoveQueue.Click += btnRemoveQueue_Click;
            btnAddVideo.Click += btnAddVideo_Click;
            btnRemoveVideo.Click += btnRemoveVideo_Click;

            // The bindings start without options; LoadOptions below gives them the first queue's
            // options, if there is a queue.
            m_oNameBinding = new StringBinding(tsName);
            m_oTriggerKeyBinding = new KeyBinding(ksTriggerKey);
            m_oNumberOfVideosToPlayBinding = new EnumComboBoxBinding<VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum>(cboNumberOfVideosToPlay);
            m_oPlayOrderBinding = new EnumComboBoxBinding<VideoPlayerOptionVideoQueue.PlayOrderEnum>(cboPlayOrder);
            m_oWhereToStartBinding = new EnumComboBoxBinding<VideoPlayerOptionVideoQueue.WhereToStartEnum>(cboWhereToStart);
            m_oVideoBinding = new MediaBinding(msVideo);

            UpdateLayout();
            // Runs even without options, leaving Add and the group box disabled.
            LoadOptions();
        }

        #region Properties

        public VideoPlayerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
                LoadOptions();
            }
        }

        /// <summary>
        /// The caption of the box that asks for a new queue's name.
        /// </summary>
        public string ProgramName
        {
            get
            {
                return m_sProgramName;
            }
            set
            {
                m_sProgramName = value;
            }
        }

        #endregion

        #region Option followers

        /// <summary>
        /// The chosen queue's name, followed so the queue list shows a renamed queue.
        /// </summary>
        private StringOption m_oQueueName
        {
            get
            {
                return _m_oQueueName;
            }
            set
            {
                BaseOptionValue<string>.ValueChangedEventHandler handler = m_oQueueName_ValueChanged;
                if (_m_oQueueName != null)
                {
                    _m_oQueueName.ValueChanged -= handler;
                }
                _m_oQueueName = value;
                if (_m_oQueueName != null)
                {
                    _m_oQueueName.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// The chosen video's file, followed so the video list shows a changed file.
        /// </summary>
        private MediaOption m_oVideoFile
        {
            get
            {
                return _m_oVideoFile;
            }
            set
            {
                BaseOptionValue<string>.ValueChangedEventHandler handler = m_oVideoFile_ValueChanged;
                if (_m_oVideoFile != null)
                {
                    _m_oVideoFile.ValueChanged -= handler;
                }
                _m_oVideoFile = value;
                if (_m_oVideoFile != null)
                {
                    _m_oVideoFile.ValueChanged += handler;
                }
            }
        }

        private void m_oQueueName_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            // Only the selected entry is redrawn, since only the chosen queue's name is followed.
            RefreshSelectedItem(lbQueues);
        }

        private void m_oVideoFile_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            RefreshSelectedItem(lbVideos);
        }

        private static void RefreshSelectedItem(ListBox TheListBox)
        {
            int TheIndex = TheListBox.SelectedIndex;
            if (TheIndex >= 0)
            {
                // Putting the item back into its own slot makes the ListBox format and redraw that
                // entry again. This runs the Format handlers with the new text.
                TheListBox.Items[TheIndex] = TheListBox.Items[TheIndex];
            }
        }

        #endregion

        #region Loading

        private VideoPlayerOptionVideoQueue SelectedQueue
        {
            get
            {
                // as gives null when nothing is selected, which the load methods treat as no
                // queue.
                return lbQueues.SelectedItem as VideoPlayerOptionVideoQueue;
            }
        }

        private VideoPlayerOptionVideo SelectedVideo
        {
            get
            {
                return lbVideos.SelectedItem as VideoPlayerOptionVideo;
            }
        }

        private void LoadOptions()
        {
            lbQueues.Items.Clear();
            if (m_oOptions != null)
            {
                foreach (VideoPlayerOptionVideoQueue TheQueue in m_oOptions.VideoQueues)
                {
                    lbQueues.Items.Add(TheQueue);
                }
            }
            // Selecting index 0 raises SelectedIndexChanged, which already runs LoadQueue. The
            // direct call below covers an empty list, where no selection change happens.
            if (lbQueues.Items.Count > 0)
            {
                lbQueues.SelectedIndex = 0;
            }
            // Add needs an option to add the new queue to.
            btnAddQueue.Enabled = m_oOptions != null;
            LoadQueue();
        }

        /// <summary>
        /// Points every binding of the queue box at the chosen queue, or at nothing.
        /// </summary>
        private void LoadQueue()
        {
            VideoPlayerOptionVideoQueue TheQueue = SelectedQueue;
            // Followed and bound separately: the follower only redraws the list entry, while the
            // binding edits the text.
            m_oQueueName = TheQueue?.Name;
            // A null queue gives every binding a null option, so none of them targets anything.
            m_oNameBinding.Option = TheQueue?.Name;
            m_oTriggerKeyBinding.KeyOption = TheQueue?.TriggerKey;
            m_oNumberOfVideosToPlayBinding.Option = TheQueue?.NumberOfVideosToPlay;
            m_oPlayOrderBinding.Option = TheQueue?.PlayOrder;
            m_oWhereToStartBinding.Option = TheQueue?.WhereToStart;

            // The video list is rebuilt for each queue. Selecting the first video loads it, and
            // the LoadVideo call at the end covers a queue with no videos.
            lbVideos.Items.Clear();
            if (TheQueue != null)
            {
                foreach (VideoPlayerOptionVideo TheVideo in TheQueue.Videos)
                {
                    lbVideos.Items.Add(TheVideo);
                }
            }
            if (lbVideos.Items.Count > 0)
            {
                lbVideos.SelectedIndex = 0;
            }
            // With no queue the whole group box is disabled, so none of its controls can be used.
            gbQueue.Enabled = TheQueue != null;
            btnRemoveQueue.Enabled = TheQueue != null;
            LoadVideo();
        }

        private void LoadVideo()
        {
            VideoPlayerOptionVideo TheVideo = SelectedVideo;
            // Both the follower and the binding switch to the new video's file, or to null.
            m_oVideoFile = TheVideo?.VideoFile;
            m_oVideoBinding.Option = TheVideo?.VideoFile;
            // The file picker and Remove can be used only while a video is chosen.
            msVideo.Enabled = TheVideo != null;
            btnRemoveVideo.Enabled = TheVideo != null;
        }

        #endregion

        #region Event handlers

        private void lbQueues_Format(object sender, ListControlConvertEventArgs e)
        {
            VideoPlayerOptionVideoQueue TheQueue = e.ListItem as VideoPlayerOptionVideoQueue;
            if (TheQueue != null)
            {
                // An empty name shows as "(no name)", so the entry is still visible in the list.
                e.Value = TheQueue.Name.Value.Length > 0 ? TheQueue.Name.Value : "(no name)";
            }
        }

        private void lbVideos_Format(object sender, ListControlConvertEventArgs e)
        {
            VideoPlayerOptionVideo TheVideo = e.ListItem as VideoPlayerOptionVideo;
            if (TheVideo != null)
            {
                // Only the file-name part of UseFilePath is shown: "videos\intro.mp4" appears as
                // "intro.mp4". An empty Value shows "(no file)".
                e.Value = TheVideo.VideoFile.Value.Length > 0 ? Path.GetFileName(TheVideo.VideoFile.UseFilePath) : "(no file)";
            }
        }

        private void lbQueues_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadQueue();
        }

        private void lbVideos_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadVideo();
        }

        /// <summary>
        /// Asks for the new queue's name; cancelling or an empty name adds nothing.
        /// </summary>
        private void btnAddQueue_Click(object sender, EventArgs e)
        {
            if (m_oOptions == null)
            {
                return;
            }
            // Suggests the next number as the name: with two queues it offers "Queue 3". The
            // prompt's caption is ProgramName, or empty when that is null.
            string TheName = Interaction.InputBox("Name of the new video queue:", m_sProgramName ?? "", "Queue " + (m_oOptions.VideoQueues.Count + 1).ToString());
            // InputBox returns an empty string on Cancel, so Cancel and a blank name both stop
            // here.
            if (TheName.Trim().Length == 0)
            {
                return;
            }
            VideoPlayerOptionVideoQueue TheQueue = new VideoPlayerOptionVideoQueue();
            TheQueue.Name.Value = TheName.Trim();
            // The queue goes into the option first, then into the list. Items.Add returns the new
            // index, and selecting it loads the new queue into the group box.
            m_oOptions.VideoQueues.Add(TheQueue);
            lbQueues.SelectedIndex = lbQueues.Items.Add(TheQueue);
        }

        private void btnRemoveQueue_Click(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue TheQueue = SelectedQueue;
            if (TheQueue == null || m_oOptions == null)
            {
                return;
            }
            int TheIndex = lbQueues.SelectedIndex;
            // The option drops the queue by reference and the list drops its entry by index, so
            // both remove the same queue.
            m_oOptions.VideoQueues.Remove(TheQueue);
            lbQueues.Items.RemoveAt(TheIndex);
            if (lbQueues.Items.Count > 0)
            {
                // Keeps the same position, or the new last one. Removing the third of three queues
                // selects index 1 once the list has shrunk to two.
                lbQueues.SelectedIndex = Math.Min(TheIndex, lbQueues.Items.Count - 1);
            }
            else
            {
                // An emptied list leaves nothing to select, so LoadQueue is called directly to
                // clear and disable the queue box.
                LoadQueue();
            }
        }

        /// <summary>
        /// Adds a video without a file and chooses it, so its file is picked with Change below.
        /// </summary>
        private void btnAddVideo_Click(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue TheQueue = SelectedQueue;
            if (TheQueue == null)
            {
                return;
            }
            VideoPlayerOptionVideo TheVideo = new VideoPlayerOptionVideo();
            TheQueue.Videos.Add(TheVideo);
            // Selecting the new video loads it, so its file picker is active at once; its entry
            // shows "(no file)" until a file is picked.
            lbVideos.SelectedIndex = lbVideos.Items.Add(TheVideo);
        }

        private void btnRemoveVideo_Click(object sender, EventArgs e)
        {
            VideoPlayerOptionVideoQueue TheQueue = SelectedQueue;
            VideoPlayerOptionVideo TheVideo = SelectedVideo;
            if (TheQueue == null || TheVideo == null)
            {
                return;
            }
            int TheIndex = lbVideos.SelectedIndex;
            TheQueue.Videos.Remove(TheVideo);
            lbVideos.Items.RemoveAt(TheIndex);
            if (lbVideos.Items.Count > 0)
            {
                // Same rule as for queues: the removed position, or the last video if the removed
                // one was at the end.
                lbVideos.SelectedIndex = Math.Min(TheIndex, lbVideos.Items.Count - 1);
            }
            else
            {
                // No videos left, so LoadVideo disables the picker and Remove.
                LoadVideo();
            }
        }

        private static void ComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // This one static handler serves all three combo boxes.
            e.Value = EnumText(e.ListItem);
        }

        #endregion

        #region Building

        private static string EnumText(object TheValue)
        {
            // A case matches only a value of that case's enum type, so equal numbers in different
            // enums do not collide. Any other value is printed by Convert.ToString.
            switch (TheValue)
            {
                case VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.OneVideo:
                    return "One video";
                case VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce:
                    return "All videos once";
                case VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueRepeat:
                    return "All videos, repeating";
                case VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder:
                    return "In order";
                case VideoPlayerOptionVideoQueue.PlayOrderEnum.Random:
                    return "Random";
                case VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo:
                    return "First video";
                case VideoPlayerOptionVideoQueue.WhereToStartEnum.NextVideo:
                    return "Next video";
                default:
                    return Convert.ToString(TheValue);
            }
        }

        private static Button NewButton(string TheText)
        {
            Button TheButton = new Button();
            TheButton.Text = TheText;
            TheButton.UseVisualStyleBackColor = true;
            return TheButton;
        }

        private static ComboBox NewComboBox(Type TheEnumType)
        {
            ComboBox TheComboBox = new ComboBox();
            // DropDownList allows only the listed values, so the box can hold nothing but members
            // of the enum.
            TheComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TheComboBox.FormattingEnabled = true;
            TheComboBox.Format += ComboBox_Format;
            // The items are the boxed enum values, in the order Enum.GetValues returns them; the
            // Format handler turns them into text.
            foreach (object TheValue in Enum.GetValues(TheEnumType))
            {
                TheComboBox.Items.Add(TheValue);
            }
            return TheComboBox;
        }

        private void AddLabelled(ComboBox TheComboBox, string TheLabel)
        {
            Label TheLabelControl = new Label();
            TheLabelControl.Text = TheLabel;
            // The label has a fixed size and is centred vertically, because UpdateLayout gives it
            // the combo box's height.
            TheLabelControl.AutoSize = false;
            TheLabelControl.TextAlign = ContentAlignment.MiddleLeft;
            // The Tag is the only link between a label and its combo box.
            TheLabelControl.Tag = TheComboBox;
            gbQueue.Controls.Add(TheLabelControl);
            gbQueue.Controls.Add(TheComboBox);
        }

        #endregion

        #region Layout

        private void UpdateLayout()
        {
            int TheButtonHeight = btnAddQueue.PreferredSize.Height;
            lblQueues.Location = new Point(0, 0);
            int TheTop = lblQueues.PreferredHeight + 3;
            // The list is 95 + 185 - 81 = 199 wide. With a 6-pixel gap and 75-pixel buttons, the
            // buttons end at 280, the full row width, and the list is two buttons plus a gap tall.
            lbQueues.SetBounds(0, TheTop, LABEL_WIDTH + BOX_WIDTH - 81, 2 * TheButtonHeight + 3);
            btnAddQueue.SetBounds(lbQueues.Right + 6, TheTop, 75, TheButtonHeight);
            btnRemoveQueue.SetBounds(lbQueues.Right + 6, btnAddQueue.Bottom + 3, 75, TheButtonHeight);

            int TheInnerTop = 20;
            tsName.Location = new Point(9, TheInnerTop);
            TheInnerTop = tsName.Bottom + 6;
            ksTriggerKey.Location = new Point(9, TheInnerTop);
            TheInnerTop = ksTriggerKey.Bottom + 6;
            // Rows come out in the order the labels were added. The combo boxes and the other
            // controls have no ComboBox in Tag and are skipped.
            foreach (Control TheControl in gbQueue.Controls)
            {
                ComboBox TheComboBox = TheControl.Tag as ComboBox;
                if (TheComboBox == null)
                {
                    continue;
                }
                // The label and its combo box share a row at the combo box's height: the label in
                // the first column, the combo box in the second.
                TheControl.SetBounds(9, TheInnerTop, LABEL_WIDTH, TheComboBox.Height);
                TheComboBox.SetBounds(9 + LABEL_WIDTH, TheInnerTop, BOX_WIDTH, TheComboBox.Height);
                TheInnerTop = TheComboBox.Bottom + 6;
            }
            lblVideos.Location = new Point(9, TheInnerTop);
            TheInnerTop += lblVideos.PreferredHeight + 3;
            lbVideos.SetBounds(9, TheInnerTop, LABEL_WIDTH + BOX_WIDTH - 81, 2 * TheButtonHeight + 3);
            btnAddVideo.SetBounds(lbVideos.Right + 6, TheInnerTop, 75, TheButtonHeight);
            btnRemoveVideo.SetBounds(lbVideos.Right + 6, btnAddVideo.Bottom + 3, 75, TheButtonHeight);
            msVideo.Location = new Point(9, lbVideos.Bottom + 6);
            // The inner width is the widest of the file picker, the video buttons and a full
            // label-plus-box row that starts 9 pixels in.
            int TheInnerWidth = Math.Max(msVideo.Right, Math.Max(btnAddVideo.Right, 9 + LABEL_WIDTH + BOX_WIDTH));
            // The group box sits 9 pixels below the queue list, with 9 pixels of margin to the
            // right of and below its contents.
            gbQueue.SetBounds(0, lbQueues.Bottom + 9, TheInnerWidth + 9, msVideo.Bottom + 9);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // Preferred heights and sizes depend on the font, so every position is recomputed.
            UpdateLayout();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooks the followers, so the last chosen name and file options keep no handler
                // pointing at this control. Then disposes the six bindings made in the
                // constructor.
                m_oQueueName = null;
                m_oVideoFile = null;
                m_oNameBinding.Dispose();
                m_oTriggerKeyBinding.Dispose();
                m_oNumberOfVideosToPlayBinding.Dispose();
                m_oPlayOrderBinding.Dispose();
                m_oWhereToStartBinding.Dispose();
                m_oVideoBinding.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
