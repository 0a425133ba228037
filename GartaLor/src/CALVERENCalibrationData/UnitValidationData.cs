using System;

namespace GartaLor.CALVERENCalibrationData
{
    /// <summary>
    /// A validation of a unit, kept in its calibration history under the date it was issued
    /// (ddmmyyyy, as UnitCalibrationData.IssueDate).
    /// </summary>
    [Serializable]
    public class UnitValidationData
    {
        private string mszIssueDate = string.Empty;

        public void Clear()
        {
            mszIssueDate = string.Empty;
        }

        public string IssueDate { get => mszIssueDate; set => mszIssueDate = value; }
    }
}
