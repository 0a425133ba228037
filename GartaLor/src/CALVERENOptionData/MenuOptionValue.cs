using System;

namespace GartaLor.CALVERENOptionData
{
    /// <summary>
    /// The setting of one menu option in an option setup: the option (by ID and name), the value
    /// chosen and whether the option is offered on the unit.
    /// </summary>
    [Serializable]
    public class MenuOptionValue
    {
        private int mID;
        private string mszOption = string.Empty;
        private int mValue;
        private int mAvailable;

        public void Clear()
        {
            mID = 0;
            mszOption = string.Empty;
            mValue = 0;
            mAvailable = 0;
        }

        public int ID { get => mID; set => mID = value; }
        public string Option { get => mszOption; set => mszOption = value; }
        public int Value { get => mValue; set => mValue = value; }
        public int Available { get => mAvailable; set => mAvailable = value; }
    }
}
