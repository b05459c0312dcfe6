using System;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.ScoreboardStateSave
{
    /// <summary>
    /// Takes and restores the state of every IScoreboardStateSaveItem in a container, by item name.
    /// </summary>
    internal class ScoreboardStateSaver
    {
        private ScoreboardItemContainer m_oContainer;

        public ScoreboardStateSaver(ScoreboardItemContainer TheScoreboardItemContainer)
        {
            m_oContainer = TheScoreboardItemContainer;
        }

        internal ScoreboardItemContainer Container
        {
            get
            {
                return m_oContainer;
            }
        }

        /// <summary>
        /// An item that gives no state (null) is left out.
        /// </summary>
        public ScoreboardStateMain SaveScoreboardState()
        {
            ScoreboardStateMain output = new ScoreboardStateMain();
            foreach (IScoreboardItem TheItem in m_oContainer.Items)
            {
                IScoreboardStateSaveItem TheSaveItem = TheItem as IScoreboardStateSaveItem;
                if (TheSaveItem == null)
                {
                    continue;
                }
                BaseOptionObject TheState = TheSaveItem.State;
                if (TheState != null)
                {
                    output.SetState(TheItem.Name, TheState);
                }
            }
            return output;
        }

        /// <summary>
        /// Items the state holds nothing for keep their state.
        /// </summary>
        public void LoadScoreboardState(ScoreboardStateMain TheState)
        {
            foreach (IScoreboardItem TheItem in m_oContainer.Items)
            {
                IScoreboardStateSaveItem TheSaveItem = TheItem as IScoreboardStateSaveItem;
                if (TheSaveItem == null)
                {
                    continue;
                }
                BaseOptionObject TheItemState = TheState.GetState(TheItem.Name);
                if (TheItemState != null)
                {
                    TheSaveItem.State = TheItemState;
                }
            }
        }

        /// <summary>
        /// Throws InvalidCastException, naming the item, when the state is not a T.
        /// </summary>
        public static T GetStateAsSpecificType<T>(string Name, BaseOptionObject State) where T : BaseOptionObject
        {
            T output = State as T;
            if (output == null)
            {
                throw new InvalidCastException("The saved state of " + Name + " is not a " + typeof(T).Name + ".");
            }
            return output;
        }
    }
}
