/*
 * Keeps one shared object for the tool's XML data file and fills it from that file through the
 * inherited collection-data logic. On first access to Instance, the constructor builds the file
 * path from the registry data folder and then calls the base ReadXML. Create overrides the base
 * hook that writes the default file. It builds one field entry per form column, wraps them in a
 * fixed XML skeleton that carries an embedded stylesheet, and writes the result to the same path
 * the constructor set. Failures in both the constructor and Create are logged and swallowed, so
 * callers get no exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;

using GartaLor.ExceptionLog;
using GartaLor.MRXRegistry;

namespace LanmeTix.DataCollectionData
{
    /// <summary>
    /// Supplies the base collection-data class with this tool's file location and default file
    /// contents; reading and field handling come from the base.
    /// </summary>
    public class DataCollectionData : GartaLor.CollectionData.CollectionData
    {
        /// <summary>
        /// Holds the single shared instance; it stays null until the first read of Instance.
        /// </summary>
        static DataCollectionData mobjDataCollectionDataInstance = null;
        /// <summary>
        /// Protected so that outside code obtains the object through Instance instead of
        /// constructing it.
        /// </summary>
        protected DataCollectionData()
            : base()
        {
            try
            {
                // Starts empty so it is definitely assigned for the ref call; if the registry call
                // leaves it unchanged, the path becomes the bare file name and resolves against
                // the current directory.
                string szDataFolderLocation = string.Empty;

                bool bSuccess = MRXRegistry.Instance.GetDataFolder(ref szDataFolderLocation);

                // The path is joined by plain concatenation with no separator added, so the data
                // folder value must already end with a path separator. For example, "C:\Data\"
                // gives "C:\Data\LanmeTixData.xml".
                mszVersionXML = szDataFolderLocation + "LanmeTixData.xml";

                // Runs only after mszVersionXML is assigned; moving it earlier would leave the
                // base read with whatever value the field held before.
                base.ReadXML();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the object is still created and
                // Instance caches it even when the path or read failed.
                ExceptionLog.Instance.Write("LanmeTix:DataCollectionData: ", ex);
            }
        }

        public static DataCollectionData Instance
        {
            get
            {
                // Lazy creation: the first caller runs the constructor, and every later call
                // returns the same object. A construction that logged an error is never retried.
                if (null == mobjDataCollectionDataInstance)
                {
                    mobjDataCollectionDataInstance = new DataCollectionData();
                }
                return mobjDataCollectionDataInstance;
            }
        }

        #region Protected Methods
        /// <summary>
        /// Creates the default data XML file of the tool.
        /// </summary>
        protected override void Create()
        {
            try
            {
                // One shown field per grid column, in the form's column order.
                string szFields = string.Empty;
                // The loop index goes to CreateField as the column's position; when All is empty,
                // szFields stays empty and the TestType element is written with no children.
                for (int i = 0; i < MRXDataFormDefs.ColumnTag.All.Length; i++)
                {
                    szFields += this.CreateField(MRXDataFormDefs.ColumnTag.All[i], i);
                }

                // Each piece is joined with Environment.NewLine. The xml-stylesheet processing
                // instruction carries its stylesheet inline as a base64 data URI, so the file
                // needs no separate stylesheet. That base64 text runs on into the next literal,
                // which also closes the href attribute and the instruction.
                string szVersionFileData =
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?>" + Environment.NewLine +
                "<?xml-stylesheet href=\"data:text/xsl;base64," + Environment.NewLine +
                "PHhzbDpzdHlsZXNoZWV0IHZlcnNpb249IjEuMCIgDQp4bWxuczp1dGM9InVybjpzY2hlbWFzLW1pY3Jvc29mdC1jb206ZGF0YXR5cGVzIiANCnhtbG5zOnhzbD0iaHR0cDovL3d3dy53My5vcmcvMTk5OS9YU0wvVHJhbnNmb3JtIiA+DQo8eHNsOm91dHB1dCBtZXRob2Q9InhtbCIgaW5kZW50PSJ5ZXMiIGVuY29kaW5nPSJVVEYtOCIvPg0KPHhzbDp0ZW1wbGF0ZSBtYXRjaD0iL01SWERhdGFDb2xsZWN0b3IiPg0KPGh0bWw+DQo8aGVhZD4NCiA8dGl0bGU+TVJYIERhdGEgQ29sbGVjdG9yIERhdGE8L3RpdGxlPg0KIDxzdHlsZT4NCiBCT0RZICB7IA0KICBDT0xPUjogIzAwMDAzMzsgDQogIEZPTlQtRkFNSUxZOiBBZ2VuY3kgRkI7IA0KICBGT05ULVNJWkU6IDE4cHggDQogfSANCiBCLCBidXR0b24sIGlucHV0LCBoMSB7IA0KICBGT05ULVNJWkU6IDE4cHggDQogfSANCiBoMiB7IA0KICBQQURESU5HLVJJR0hUOiA0cHg7IA0KICBQQURESU5HLUxFRlQ6IDRweDsgDQogIENPTE9SOiAjZmZjYzAwOyANCiAgRk9OVC1GQU1JTFk6ICJBcmlhbCBCbGFjayI7IA0KICBGT05ULVNJWkU6IDE0cHg7IA0KICBURVhULUFMSUdOOiBsZWZ0IA0KIH0gDQogaDIgYnV0dG9uIHsgDQogIENPTE9SOiBibGFjaw0KIH0gDQogaDIgaW5wdXQgew0KICBDT0xPUjogYmVpZ2UNCiB9IA0KIC5kYXRhIHsgDQovKiBjb2xvciBkZWZpbml0aW9ucyAqLyANCkJBQ0tHUk9VTkQ6ICMyODI4RkY7IA0KQ09MT1I6ICNGRkZGRkY7IA0KRk9OVC1GQU1JTFk6IEFyaWFsOyANCi8qIGF2b2lkIGJvcmRlciBjb2xsYXBzZSAqLyANCkJPUkRFUi1DT0xMQVBTRTogc2VwYXJhdGU7IA0KLyogcmVtb3ZlIGRlZmF1bHQgYmVoYXZpb3Igb2Ygc3RhdHVzIGNvbG9yICovIA0KQk9SREVSLVNQQUNJTkc6IDA7IA0KQk9SREVSLUxFRlQtQ09MT1I6ICNDQ0NDQ0M7IA0KQk9SREVSLUJPVFRPTS1DT0xPUjogI0NDQ0NDQzsgDQpCT1JERVItVE9QLUNPTE9SOiAjQ0NDQ0NDOyANCkJPUkRFUi1SSUdIVC1DT0xPUjogI0NDQ0NDQzsgDQp9IA0KIC5kYXRhIHRoIHsgDQpQQURESU5HLUxFRlQ6IDZweDsgDQpQQURESU5HLVJJR0hUOiA2cHg7IA0KQk9SREVSLUxFRlQ6ICNDQ0NDQ0M7IA0KQk9SREVSLUJPVFRPTTogI0NDQ0NDQzsgDQpCT1JERVItVE9QOiAjQ0NDQ0NDOyANCkZPTlQtRkFNSUxZOiBBcmlhbDsgDQpGT05ULVNJWkU6IDEwcHg7IA0KVEVYVC1BTElHTjogbGVmdDsgDQpCQUNLR1JPVU5ELUNPTE9SOiAjQTlBOUE5OyANCi8qIHJlbW92ZSBkZWZhdWx0IGJlaGF2aW9yIG9mIGFsaWdubWVudCBhbmQgc3RhdHVzIGNvbG9yICovIA0KQk9SREVSLVJJR0hUOiAjYThhOGE4OyANCn0gDQogLmRhdGEgdGQgeyANCi8qIG92ZXJyaWRlIG9uZSBvZiB0aGUgZGF0YSB0ciBlbGVtZW50IHNwZWNzIGlmIHlvdSB3YW50ICovIA0KUEFERElORy1MRUZUOiA2cHg7IA0KUEFERElORy1SSUdIVDogNnB4OyANCkJPUkRFUi1MRUZUOiAjQ0NDQ0NDOyANCkJPUkRFUi1CT1RUT006ICNDQ0NDQ0M7IA0KQk9SREVSLVRPUDogI0NDQ0NDQzsgDQpGT05ULUZBTUlMWTogQXJpYWw7IA0KRk9OVC1TSVpFOiAxMHB4OyANCi8qIHJlbW92ZSBkZWZhdWx0IGJlaGF2aW9yIG9mIGFsaWdubWVudCBhbmQgc3RhdHVzIGNvbG9yICovIA0KQk9SREVSLVJJR0hUOiAjY2NjY2NjOyANCi8qIHBhdGNoIHRoZSBhbGlnbm1lbnQgYW5kIHN0YXR1cyBzcGVjcyAqLyANCiBWRVJUSUNBTC1BTElHTjogdG9wOyANCiBURVhULUFMSUdOOiBsZWZ0OyANCi8qIG92ZXJyaWRlIG9uZSBvZiB0aGUgZGF0YSB0ciBlbGVtZW50IHNwZWNzIGlmIHlvdSB3YW50ICovIA0KQk9SREVSLUxFRlQ6ICNBOUE5QTk7IA0KQk9SREVSLUJPVFRPTTogI0E5QTlBOTsgDQpCT1JERVItVE9QOiAjQTlBOUE5OyANCi8qIHJlbW92ZSBkZWZhdWx0IGJlaGF2aW9yIG9mIGFsaWdubWVudCBhbmQgc3RhdHVzIGNvbG9yICovIA0KQk9SREVSLVJJR0hUOiAjYThhOGE4OyANCn0gDQp0ZC5lbGVtbmFtZSB7IA0KRk9OVC1TSVpFOiAxMXB4OyANCkJPUkRFUi1MRUZUOiAjQ0NDQ0NDOyANCkJPUkRFUi1CT1RUT006ICNDQ0NDQ0M7IA0KQk9SREVSLVRPUDogI0NDQ0NDQzsgDQpCQUNLR1JPVU5ELUNPTE9SOiAjQTlBOUE5IA0KfSANCiAudGl0bGUgeyANCkZPTlQtV0VJR0hUOiBib2xkOyANCkZPTlQtU0laRTogMTJweDsgDQpGT05ULUZBTUlMWTogQ29taWMgU2FucyBNUyANCn0gDQogLmJ1dHRvbnMgeyANCiAgRk9OVC1XRUlHSFQ6IGJvbGQ7IA0KICBGT05ULVNJWkU6IDE0cHg7IA0KICBGT05ULUZBTUlMWTogQ29taWMgU2FucyBNUzsgDQogIFRFWFQtQUxJR046IGxlZnQ7IA0KICBDT0xPUjogd2hpdGUNCiB9IA0KPC9zdHlsZT4NCjwvaGVhZD4NCjxib2R5Pg0KPGgxIHRpdGxlPTUta2luZz5NUlggRGF0YSBDb2xsZWN0b3IgRGF0YTwvaDE+XA0KPHRhYmxlPg0KQ3JlYXRpb25UaW1lRGF0ZSAgPHhzbDp2YWx1ZS1vZiBzZWxlY3Q9IkNyZWF0aW9uVGltZURhdGUiLz5cDQo8L3RhYmxlPg0KPGgyPlRlc3RUeXBlTmFtZTwvaDI+XA0KPHhzbDpmb3ItZWFjaCBzZWxlY3Q9IlRlc3RUeXBlTmFtZS9UZXN0VHlwZSI+XA0KPHRhYmxlPlwNCiA8dHI+XA0KMSAgPHRkIHdpZHRoPSI0MCUiPkZhbWlseSAgPC90ZD5cDQoyICA8dGQ+PHhzbDp2YWx1ZS1vZiBzZWxlY3Q9IkZhbWlseSIvPlwNCjwvdGQ+XA0KICA8L3RyPlwNCiA8dHI+XA0KMyAgPHRkIHdpZHRoPSI0MCUiPlRlc3RUeXBlICA8L3RkPlwNCjQgIDx0ZD48eHNsOnZhbHVlLW9mIHNlbGVjdD0iVGVzdFR5cGUiLz5cDQo8L3RkPlwNCiAgPC90cj5cDQogPHRyPlwNCjUgIDx0ZCB3aWR0aD0iNDAlIiA+RW5hYmxlZCAgPC90ZD5cDQo2ICA8dGQ+PHhzbDp2YWx1ZS1vZiBzZWxlY3Q9IkVuYWJsZWQiLz5cDQo8L3RkPlwNCiAgPC90cj5cDQogPHRyPlwNCjcgIDx0ZCB3aWR0aD0iNDAlIj5DcmVhdGlvblRpbWUgIDwvdGQ+XA0KOCAgPHRkPjx4c2w6dmFsdWUtb2Ygc2VsZWN0PSJDcmVhdGlvblRpbWUiLz5cDQo8L3RkPlwNCiAgPC90cj5cDQogPHRyPlwNCjkgIDx0ZCB3aWR0aD0iNDAlIj5DcmVhdGlvblRpbWVGb3JtYXR0ZWQgIDwvdGQ+XA0KMTAgIDx0ZD48eHNsOnZhbHVlLW9mIHNlbGVjdD0iQ3JlYXRpb25UaW1lRm9ybWF0dGVkIi8+XA0KPC90ZD5cDQogIDwvdHI+XA0KaFwNCjwvdGFibGU+XA0KPC94c2w6Zm9yLWVhY2g+XA0KPC9ib2R5Pg0KPC9odG1sPg0KPC94c2w6dGVtcGxhdGU+DQo8L3hzbDpzdHlsZXNoZWV0Pg" +
                    "==\"?>"+ Environment.NewLine +
                "<LanmeTix xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" + Environment.NewLine +
                    "<CreationTimeDate>09/15/2019 14:08:54</CreationTimeDate>" + Environment.NewLine +
                    "<TestTypeName>" + Environment.NewLine +
                        "<TestType>" + Environment.NewLine +
                            szFields +
                        "</TestType>" + Environment.NewLine +
                "</TestTypeName>" + Environment.NewLine +
                "</LanmeTix>";

                // Creates the file or replaces an existing one at the same path; a missing folder
                // or denied access throws and is handled by the catch below.
                File.WriteAllText(mszVersionXML, szVersionFileData);

            }
            catch (System.Exception ex)
            {
                // The error is only logged; the caller of Create gets no signal that the default
                // file was not written.
                ExceptionLog.Instance.Write("LanmeTix:DataCollectionData: Create ", ex);
            }
        }
        #endregion Protected Methods
    }
}
