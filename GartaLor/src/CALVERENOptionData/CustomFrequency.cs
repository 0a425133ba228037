using System;

namespace GartaLor.CALVERENOptionData
{
    /// <summary>
    /// A custom frequency kept with an option setup (MenuConfigurationValue.CustomFrequencies).
    /// Nothing in the library reads or sets its contents yet, so it holds none.
    /// </summary>
    [Serializable]
    public class CustomFrequency
    {
    }
}
