using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using GartaLor.ExceptionLog;
using GartaLor.CALVERENRegistry;

namespace GartaLor.LanguageData
{   
    /// <summary>
    /// Культурно зависимые данные для перевода.
    /// </summary>
    public class LanguageData
    {        
        /// <summary>
        /// Текущий полученый язык.
        /// </summary>
        private string currentLanguage;
        
        /// <summary>
        /// Полученые языки из конфигурационных файлов.
        /// </summary>
        private List<string> languages;
        
        /// <summary>
        /// Первый уровень фильтрации уникальных значении.
        /// </summary>
        private List<string> level1Filter;
        
        /// <summary>
        /// Второй уровень фильтрации уникальных значении.
        /// </summary>
        private List<string> level2Filter;
        
        /// <summary>
        /// Полный переченень данных для перевода в xml конфигурационных файлах.
        /// </summary>
        private DataTable dataTable;

        /// <summary>
        /// Статический объект данных для перевода.
        /// </summary>
        private static LanguageData instance;

        /// <summary>
        /// Конструктор, объявляем объекты данных и отображаем в DataTable все языки из xml.
        /// </summary>
        private LanguageData()
        {
            dataTable = new DataTable();
            languages = new List<string>();
            level1Filter = new List<string>();
            level2Filter = new List<string>();

            // Building the table here means the first Instance access reads all translation files
            // from disk with no filter.
            CreateDataTable("ALL", "ALL"); 
        }

        
        /// <summary>
        /// Реализация Singlton.
        /// </summary>
        public static LanguageData Instance
        {            
            get 
            {
                // The instance is created lazily on first access; this check has no locking.
                if (instance == null)
                {
                    instance = new LanguageData();
                }

                return instance;
            }
        }

        /// <summary>
        /// Текущий полученый язык.
        /// </summary>
        public string CurrentLanguage
        {
            get { return this.currentLanguage; }
            set { this.currentLanguage = value; }
        }

        /// <summary>
        /// Полный переченень данных для перевода в xml конфигурационных файлах.
        /// </summary>
        public DataTable DataTable
        {
            get { return this.dataTable; }
            set { this.dataTable = value; }
        }

        /// <summary>
        /// Колличество полученных языков.
        /// </summary>
        public int LanguageCount
        {
            get { return languages.Count; }
        }

        /// <summary>
        /// Колличество строк в DataTable.
        /// </summary>
        public int RowCount
        {
            get { return dataTable.Rows.Count; }
        }

        /// <summary>
        /// Колличество столбцов в DataTable.
        /// </summary>
        public int ColumnCount
        {
            get { return dataTable.Columns.Count; }
        }

        /// <summary>
        /// Возвращает первый уровень фильтрации по индексу.
        /// </summary>
        /// <param name="nIndex">Индекс</param>
        /// <returns>Значение первого уровня фильтрации</returns>
        public string Level1FilterAtIndex(int nIndex)
        {
            return level1Filter[nIndex];
        }

        /// <summary>
        /// Колличество первого уровня фильтрации.
        /// </summary>
        public int Level1FilterCount
        {
            get { return level1Filter.Count; }
        }

        /// <summary>
        /// Возвращает второй уровень фильтрации по индексу.
        /// </summary>
        /// <param name="nIndex">Индекс</param>
        /// <returns>Значение второго уровня фильтрации</returns>
        public string Level2FilterAtIndex(int nIndex)
        {
            return level2Filter[nIndex];
        }

        /// <summary>
        /// Колличество второго уровня фильтрации.
        /// </summary>
        public int Level2FilterCount
        {
            get { return level2Filter.Count; }
        }

        /// <summary>
        /// Возвращает полученый язык по индексу.
        /// </summary>
        /// <param name="nIndex">Индекс</param>
        /// <returns>Язык</returns>
        public string LanguageAtIndex(int nIndex)
        {
            return languages[nIndex];
        }

        /// <summary>
        /// Возвращает имя колонки по индексу.
        /// </summary>
        /// <param name="nIndex">Индекс</param>
        /// <returns>Имя колонки</returns>
        public string ColumnAtIndex(int nIndex)
        {
            return dataTable.Columns[nIndex].ColumnName;
        }

        /// <summary>
        /// Возвращает перевод после нахождения 
        /// по первому параметру перевода(l1.l2) в DataTable.
        /// Первый параметр имеет вид l1.l2, - l1 - id окна 
        /// или класса, l2 - контрола. Пример - CalverenSample1.Label1=
        /// где CalverenSample1 - это имя окна, Label1 - имя контрола.
        /// </summary>
        /// <param name="szName">Первый параметр (KEY)</param>
        /// <param name="szDefault">Значения по умолчанию</param>
        /// <returns>Перевод</returns>
        public string GetTagFromName(string szName, string szDefault)
        {
            string szTag = szDefault;
            try
            {
                int nIndex = 0;
                bool bFound = false;

                //ищем индекс по текущему языку
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    // The language column is matched by name ignoring case; if the current
                    // language has no column the default text comes back and nothing is added.
                    if (string.Compare(dataColumn.ColumnName, currentLanguage, true) == 0)
                    {
                        nIndex = dataColumn.Ordinal;
                        bFound = true;
                        break;
                    }
                }

                if (!bFound)
                {
                    return szTag;
                }

                // The flag is reused for the row search, so it must be reset after the column
                // search succeeds.
                bFound = false;

                //поиск перевода по первому параметру 
                //l1.l2=l3 в DataTable
                //szName - l1.l2
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Keys match ignoring case; the first matching row wins.
                    if (string.Compare(dataRow[0].ToString(), szName, true) == 0)
                    {
                        //присваеваем найденое значение
                        szTag = dataRow[nIndex].ToString();
                        bFound = true;
                        break;
                    }
                }

                //если не найдено то добавляем этот ключ в xml конфигурационных файлов
                //используя второй параметр(значение по умолчанию) как стартовый перевод
                if (!bFound)
                {
                    DataRow row = dataTable.NewRow();
                    row[0] = szName;

                    // Column 0 is KEY, so the default text fills every language column, one
                    // language per column from index 1.
                    for (int i = 1; i < dataTable.Columns.Count; i++)
                    {
                        row[i] = szDefault;
                    }

                    dataTable.Rows.Add(row);

                    //записываем изменения в xml конфигурационных файлов
                    WriteXML();
                }                
            }
            catch (Exception ex)
            {
                // Any failure is logged and the default text is still returned, so callers always
                // receive a string.
                ExceptionLog.ExceptionLog.Instance.Write("GetTagFromName", ex);
            }

            return szTag;
        }

        /// <summary>
        /// Создаём DataTable содержащий dictionary по языкам. Если szLevelText1(T.H.N)
        /// или szLevel2Text(H.N) равны "ALL" то будет использован полный набор языков.
        /// Если не равны "ALL" то в DataTable будут языки в соответствии с szLevel1Text(T)
        /// и szLevel2Text(H).
        /// </summary>
        /// <param name="szLevel1Text">First filter("ALL" is all).</param>
        /// <param name="szLevel2Text">Second filter("ALL" is all).</param>
        public void CreateDataTable(string szLevel1Text, string szLevel2Text)
        {
            try
            {
                bool bFilter1 = (String.IsNullOrEmpty(szLevel1Text) ||
                (string.Compare(szLevel1Text, "ALL", true) == 0));

                bool bFilter2 = (String.IsNullOrEmpty(szLevel2Text) ||
                (string.Compare(szLevel2Text, "ALL", true) == 0));

                DataColumn[] key;

                // The primary key is dropped before the columns are cleared, since a column that
                // is part of the key cannot be removed.
                dataTable.PrimaryKey = null;
                dataTable.Clear();
                dataTable.Columns.Clear();
                languages.Clear();
                level1Filter.Clear();
                level2Filter.Clear();

                string szPath = string.Empty;
                // GetDataFolder fills szPath through ref; the string concatenation below assumes
                // the returned folder ends with a separator.
                CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szPath);
                
                //путь к файлу с текущим языком
                szPath += @"Config\";                

                //записываем в объект текущий язык из файла
                ControlXml controlController = new ControlXml();
                string szFileLanguage = szPath + @"Language.xml";
                controlController.Read(szFileLanguage);

                // The current language comes from Language.xml and names both the translations
                // subfolder and the table column used by lookups.
                currentLanguage = controlController.Current;

                //формируем путь к файлу конфигурации перевода языка по умалчанию
                string szFilePath = szPath + @"Translations\" + currentLanguage;

                if (!Directory.Exists(szFilePath))
                {
                    Directory.CreateDirectory(szFilePath);
                }

                //если в папке Config\Translations\%Имя языка по умалчанию%
                //нет файла с конфигурацией перевода, то создать его.
                if (!File.Exists(szFilePath + @"\" + @"Translate.xml"))
                {
                    // The file holds the language name and no translations yet, in the form
                    // LanguageXml.Read and Write take.
                    string szXML = string.Format("<LanguageXml><Language><![CDATA[{0}]]></Language>" + Environment.NewLine +
                    "<Translations>" + Environment.NewLine + "</Translations></LanguageXml>", currentLanguage);

                    File.WriteAllText(szFilePath + @"\" + @"Translate.xml", szXML);                   
                }

                string[] filesXML;

                //получаем все файлы xml конфигурационных файлов из
                //директории /Config/Translations/
                try
                {
                    // The search is recursive from Config, so every Translate.xml under any
                    // subfolder becomes a language column, in the order GetFiles returns them.
                    filesXML = Directory.GetFiles(szPath, @"Translate.xml",
                    SearchOption.AllDirectories);
                }
                catch (Exception ex)
                {
                    ExceptionLog.ExceptionLog.Instance.Write("GetFiles", ex);
                    // If the files cannot be listed the table stays cleared, with no columns and
                    // no rows.
                    return;
                }

                bool bFirstFile = true;

                foreach (string szFile in filesXML)
                {
                    //читаем данные из текущего файла перевода
                    LanguageXml languageXml = new LanguageXml();
                    languageXml.Read(szFile);

                    //createing schema
                    if (bFirstFile)
                    {
                        DataColumn keyColumn = new DataColumn("KEY");
                        DataColumn dataColumn = new DataColumn(languageXml.Language);

                        dataTable.Columns.Add(keyColumn);
                        dataTable.Columns.Add(dataColumn);

                        languages.Add(languageXml.Language);

                        key = new DataColumn[1];
                        key[0] = keyColumn;
                        // KEY is the primary key, so a duplicate key name in the first file throws
                        // on Rows.Add; that one entry is logged and skipped by the catch below.
                        dataTable.PrimaryKey = key;

                        //создается таблица DataTable
                        for (int nIndex = 0; nIndex < languageXml.TranslationCount; nIndex++)
                        {
                            try
                            {
                                //имя текущего перевода
                                string szNameElement = languageXml.TranslationAtIndex(nIndex).Name;
                                string[] szPartNames = szNameElement.Split('.');
                                string szLevel1 = szPartNames[0];
                                string szLevel2;

                                // A key without a dot gets an empty second part, which then
                                // becomes a valid level 2 value.
                                if (szPartNames.Length > 1)
                                {
                                    szLevel2 = szPartNames[1];
                                }
                                else
                                {
                                    szLevel2 = string.Empty;
                                }

                                // The level 1 list is built from every key before filtering, so
                                // the filter drop-down always offers all windows, not just the
                                // shown ones.
                                if (!level1Filter.Contains(szLevel1,
                                StringComparer.CurrentCultureIgnoreCase))
                                { 
                                    level1Filter.Add(szLevel1);
                                }
                                
                                // A key passes level 1 when its first part matches szLevel1Text
                                // ignoring case, or when level 1 is "ALL", null or empty.
                                if ((string.Compare(szLevel1Text, szLevel1, true) == 0)
                                || bFilter1)
                                {
                                    // Level 2 choices are collected only when a specific level 1
                                    // value is chosen; an empty or null szLevel1Text still
                                    // collects them, since only the literal "ALL" is excluded
                                    // here.
                                    if (string.Compare(szLevel1Text, "ALL", true) != 0
                                    && !level2Filter.Contains(szLevel2,
                                    StringComparer.CurrentCultureIgnoreCase))
                                    {
                                        level2Filter.Add(szLevel2);
                                    }

                                    if ((string.Compare(szLevel2Text, szLevel2, true) == 0)
                                    || bFilter2)
                                    { 
                                        DataRow row = dataTable.NewRow();
                                        row[keyColumn] = languageXml.TranslationAtIndex(nIndex).Name;
                                        row[dataColumn] = languageXml.TranslationAtIndex(nIndex).Tag;

                                        dataTable.Rows.Add(row);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionLog.ExceptionLog.Instance.Write("ALL", ex); 
                            }    
                        }
                        
                        bFirstFile = false;
                    }
                    else
                    {
                        DataColumn dataColumn = new DataColumn(languageXml.Language);

                        dataTable.Columns.Add(dataColumn);

                        languages.Add(languageXml.Language);

                        //добавляется колонка
                        for (int nIndex = 0; nIndex < languageXml.TranslationCount; nIndex++)
                        {
                            try
                            {
                                string szName = languageXml.TranslationAtIndex(nIndex).Name;

                                // Rows.Find works only because the first file made KEY the primary
                                // key; keys found in this file but absent from the first file are
                                // skipped, so the first file found decides which keys exist at
                                // all.
                                DataRow foundRow = dataTable.Rows.Find(szName);
                                if (foundRow != null)
                                {
                                    //присваеваем по найденному ключу новые значения перевода
                                    foundRow[dataColumn] = languageXml.TranslationAtIndex(nIndex).Tag;
                                }
                                else
                                {
                                    // Keys present only in a later language file are dropped, not
                                    // added as new rows.
                                    continue;
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionLog.ExceptionLog.Instance.Write("dictionary", ex);
                            }
                        }
                    }
                } // foreach(...)
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CreateDataTable", ex);
            }
        }

        /// <summary>
        /// Запись изменений из объекта DataTable в xml конфигурационных файлов.
        /// </summary>
        public void WriteXML()
        {
            try
            {

            string szPath = string.Empty;
            CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szPath);

	        //путь к файлу с текущим языком
	        szPath += @"Config\";

	        //записать текущий язык в файл
	        ControlXml controlXml = new ControlXml();
	        // Saving also rewrites Language.xml with the current language, so a changed
	        // CurrentLanguage persists on the next load.
	        controlXml.Current = currentLanguage;
	
	        string szFileLanguage = szPath + @"Language.xml";
	        controlXml.Write(szFileLanguage);

	        //записать таблицу перевода для каждого языка в своём файле
	        for (int nColIndex = 1; nColIndex < dataTable.Columns.Count; nColIndex++)
	        {
		        LanguageXml languageXml = new LanguageXml();

		        //записать lable
		        string szLang = dataTable.Columns[nColIndex].ColumnName;
		        languageXml.Language = szLang;

		        //создаем путь к файлу
		        string szFile = szPath + @"Translations\" + szLang + @"\Translate.xml";

		        //заполнить класс ключами и переводами.
		        //читаем из каждой ячейки в столбце строку
		        foreach(DataRow row in dataTable.Rows)
		        {
			        //Добавить перевод
			        //читаем ключ
			        string szKey = row[0].ToString();
			        //читаем перевод
			        string szTag = row[nColIndex].ToString();
			        // Every row is written, including rows added by GetTagFromName, so new keys
			        // reach every language file.
			        languageXml.Add(new LanguageTranslation(szKey, szTag));
		        }

		        //записать в файл
		        languageXml.Write(szFile);
		        // Sort runs on the file just written, so it must come after Write.
		        languageXml.Sort(szFile);
	        }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WriteXML", ex);
            }
        }

        /// <summary>
        /// Читаеем csv файл во внутренюю таблицу.
        /// </summary>
        /// <param name="szFileName">Путь к файлу</param>
        public void ReadCSV(string szFileName)
        {
            try
            {
                //читаем все строки из файла
                string[] lines = File.ReadAllLines(
                szFileName, System.Text.Encoding.GetEncoding(1252));

                bool bFirst = true;

                //меняем схему таблицы
                dataTable.PrimaryKey = null;
                // Import replaces the whole table; level2Filter is left as it was.
                dataTable.Clear();
                dataTable.Columns.Clear();
                languages.Clear();
                level1Filter.Clear();

                foreach (string szLine in lines)
                {
                    // The first line is the header; its cells become column names in file order,
                    // so the KEY column must come first for the level 1 filter to read keys.
                    string[] szParselines = Utilities.Utilities.SplitCSVLine(szLine,
                    System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator);

                    //создается таблица DataTable
                    if (bFirst)
                    {
                        //добавляется колонка
                        foreach (string szParsevalue in szParselines)
                        {
                            DataColumn dataColumn = new DataColumn(szParsevalue);
                            dataTable.Columns.Add(dataColumn);
                            
                            // A header named KEY, matched ignoring case, becomes the primary key;
                            // every other header is taken as a language.
                            if (string.Compare(szParsevalue, "KEY", true) == 0)
                            {
                                DataColumn[] key = new DataColumn[1];
                                key[0] = dataColumn;
                                dataTable.PrimaryKey = key;
                            }
                            else
                            {
                                languages.Add(szParsevalue);
                            }
                        }

                        bFirst = false;
                    }
                    else
                    {
                        //добавляем новую строку
                        DataRow addrecord = dataTable.NewRow();
                        int i = 0;

                        foreach (string szParsevalue in szParselines)
                        {
                            if (i == 0)
                            {
                                // The level 1 value is the part of the key before the first dot; a
                                // key with no dot gives the whole key.
                                string szFilter = szParsevalue.Split('.')[0];
                                if (!level1Filter.Contains(szFilter,
                                StringComparer.CurrentCultureIgnoreCase))
                                {                                   
                                    level1Filter.Add(szFilter);
                                }
                            }

                            // A data line with more cells than the header has columns throws on
                            // the extra index, and the whole import stops at that line.
                            addrecord[i] = szParsevalue;
                            i++;
                        }

                        // With KEY as primary key, a repeated key throws here and ends the import,
                        // leaving the rows read so far.
                        dataTable.Rows.Add(addrecord);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ReadCSV", ex);
            }
        }

        /// <summary>
        /// Читаем xls файл во внутренюю таблицу.
        /// </summary>
        /// <param name="szFileName">Имя файла</param>
        public void ReadXLS(string szFileName)
        {
            Microsoft.Office.Interop.Excel.Application objApp = null;
            Microsoft.Office.Interop.Excel.Workbook objBook = null;
            try
            {
                //создаем документ
                objApp =
                (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(
                new Guid("00024500-0000-0000-C000-000000000046")));

                //делаем его невидимым
                objApp.Visible = false;

                //открываем файл
                objBook = objApp.Workbooks.Open(
                szFileName,
                0,//UpdateLinks
                true,//ReadOnly
                5,//Format
                "",//Password
                "",//WriteResPassword
                true,//IgnoreReadOnlyRecommended
                Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,//Origin
                "\t",//Delimiter
                false,//Editable
                false,//Notify
                0,//Converter
                true,//AddToMru
                1,//Local
                Microsoft.Office.Interop.Excel.XlCorruptLoad.xlExtractData);//CorruptLoad

                Microsoft.Office.Interop.Excel.Worksheet objSheet =
                (Microsoft.Office.Interop.Excel.Worksheet)objBook.Sheets[1];

                //получаем из документа размер строки и ширины заполченой области
                //(используемого диапозона) где (1,1) левый верхний угол и все данные
                //расположены например в 10-ти строчках и 4-х столбцах
                Microsoft.Office.Interop.Excel.Range rangeUsed = objSheet.UsedRange;

                dataTable.PrimaryKey = null;
                dataTable.Clear();
                dataTable.Columns.Clear();
                languages.Clear();
                // As with CSV, Excel import replaces the table and the level 1 list but keeps
                // level2Filter.
                level1Filter.Clear();

                //проходимся по каждому столбцу
                for (int nColumnIndex = 1; nColumnIndex <= rangeUsed.Columns.Count;
                nColumnIndex++)
                {
                    // Header cells are read without a null check, so an empty header cell in the
                    // used range throws and ends the import.
                    string szValueColumn =
                    rangeUsed.Cells[1, nColumnIndex].Value.ToString();

                    DataColumn dataColumn = new DataColumn(szValueColumn);

                    dataTable.Columns.Add(dataColumn);

                    if (string.Compare(szValueColumn, "KEY", true) == 0)
                    {
                        DataColumn[] key = new DataColumn[1];
                        key[0] = dataColumn;
                        dataTable.PrimaryKey = key;
                    }
                    else
                    {
                        languages.Add(szValueColumn);
                    }

                    Console.WriteLine("R{0}C{1}\t{2}", 1, nColumnIndex,
                    rangeUsed.Cells[1, nColumnIndex].Value.ToString());
                }

                //проходимся по каждой cтроке
                for (int nRowIndex = 2; nRowIndex <= rangeUsed.Rows.Count;
                nRowIndex++)
                {
                    //получаем очередную строку DataTable
                    DataRow dataRow = dataTable.NewRow();

                    int nColumnIndexes = 0;

                    //проходимся по каждой ячейки в строке
                    for (int nColumnIndex = 1;
                    nColumnIndex <= rangeUsed.Columns.Count;
                    nColumnIndex++)
                    {
                        // Empty cells become empty strings so every column of the row gets a
                        // value.
                        string szValueColumn =
                        rangeUsed.Cells[nRowIndex, nColumnIndex].Value == null ?
                        string.Empty :
                        rangeUsed.Cells[nRowIndex, nColumnIndex].Value.ToString();

                        // Only the first column feeds the level 1 list, so it must hold the key.
                        if (nColumnIndexes == 0)
                        {
                            string szFilter = (szValueColumn.Split('.'))[0];
                            if (!level1Filter.Contains(szFilter,
                            StringComparer.CurrentCultureIgnoreCase))
                            {
                                level1Filter.Add(szFilter);
                            }
                        }
                                              
                        dataRow[nColumnIndexes] = szValueColumn;

                        nColumnIndexes++;

                        if (rangeUsed.Cells[nRowIndex, nColumnIndex].Value != null)
                        {
                            Console.WriteLine("R{0}C{1}\t{2}", nRowIndex, nColumnIndex,
                            szValueColumn);
                        }
                    }

                    dataTable.Rows.Add(dataRow);
                }

            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ReadXLS", ex);
            }
            finally
            {
                //закрыть файл, и закончить работу с excel (как в случае записи)
                if (objBook != null) objBook.Close();
                if (objApp != null) objApp.Quit();
            }
        }

        /// <summary>
        /// Сохраняем внутреннюю таблицу в csv файл.
        /// </summary>
        /// <param name="szFileName">Имя файла</param>
        public void WriteCSV(string szFileName)
        {
            try
            {
                string szCSV = string.Empty;

                //записываем схему таблицы
                foreach (DataColumn item in dataTable.Columns)
                {
                    // The header row is the column names, KEY first, matching what ReadCSV
                    // expects.
                    szCSV += item.ColumnName;

                    // The current culture's list separator goes between cells, and a new line
                    // follows the last column of each row.
                    if (item.Ordinal < dataTable.Columns.Count - 1)
                    {
                        szCSV += System.Globalization.CultureInfo.CurrentCulture.
                        TextInfo.ListSeparator;
                    }
                    else
                    {
                        szCSV += System.Environment.NewLine;
                    }
                }

                //создаем таблицу
                foreach (DataRow row in dataTable.Rows)
                {
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // Cell text holding the separator or a quote is quoted, with inner quotes
                        // doubled.
                        szCSV += Utilities.Utilities.QuoteCSVCell(row[column.Ordinal].ToString(),
                        System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator);

                        if (column.Ordinal < dataTable.Columns.Count - 1)
                        {
                            szCSV += System.Globalization.CultureInfo.CurrentCulture.
                            TextInfo.ListSeparator;
                        }
                        else
                        {
                            szCSV += System.Environment.NewLine;
                        }
                    }
                }

                File.WriteAllText(szFileName, szCSV, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WriteCSV", ex);
            }
        }

        /// <summary>
        /// Сохраняем внутреннюю таблицу в xls файл.
        /// </summary>
        /// <param name="szFileName">Имя файла</param>
        public void WriteXLS(string szFileName)
        {
            Microsoft.Office.Interop.Excel.Application objApp = null;
            Microsoft.Office.Interop.Excel.Workbook objBook = null;
            try
            {
                objApp =
                    (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                    Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));

                objApp.Visible = false;
                // Alerts are turned off so that SaveAs over an existing file does not stop on a
                // prompt.
                objApp.DisplayAlerts = false;

                //создать объект excel
                objBook = objApp.Workbooks.Add(System.Type.Missing);

                //создать лист
                Microsoft.Office.Interop.Excel.Worksheet objSheet =
                    (Microsoft.Office.Interop.Excel.Worksheet)objBook.Sheets[1];

                int nColum = 1;
                int nRow = 1;

                //Названия столбцов в excel листе.
                foreach (DataColumn column in dataTable.Columns)
                {
                    // Excel cells are 1-based, so column names go in row 1 starting at column 1
                    // and data starts at row 2, the layout ReadXLS reads back.
                    objSheet.Cells[nRow, nColum] = column.ColumnName;
                    nColum++;
                }

                nRow = 2;

                // плюс данные.
                foreach (DataRow row in dataTable.Rows)
                {
                    nColum = 1;

                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // Every value is written as text, so numeric-looking translations stay
                        // strings.
                        objSheet.Cells[nRow, nColum] = row[column.Ordinal].ToString();
                        nColum++;
                    }

                    nRow++;

                }

                //сохранить в файле
                objBook.SaveAs(szFileName,
                    Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                    null, null, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, false, false, null, null, null);

            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("WriteXLS", ex);
            }
            finally
            {
                //закрыть excel
                if (objBook != null) objBook.Close();
                if (objApp != null) objApp.Quit();
            }
        }

        /// <summary>
        /// Создать второй уровень фильтрации в соответствии 
        /// с значением первого уровня фильтрации.
        /// </summary>
        /// <param name="szFilterItem">Значение первого уровня фильтрации.</param>
        public void CreateLevel2Filter(string szFilterItem)
        {
            try
            {
                // The level 2 list is rebuilt from scratch on every call.
                level2Filter.Clear();

                bool bFilter1 = (string.IsNullOrEmpty(szFilterItem) ||
                (string.Compare(szFilterItem, "ALL", true) == 0));

                //путь к файлу с текущим языком
                string szPath = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szPath);
                szPath += @"Config\";

                string[] filesXML;

                try
                {
                    filesXML = Directory.GetFiles(szPath, @"Translate.xml",
                    SearchOption.AllDirectories);
                }
                catch (Exception ex)
                {
                    ExceptionLog.ExceptionLog.Instance.Write("GetFiles", ex);
                    return;
                }

                LanguageXml languageXml = new LanguageXml();
                // Only the first file found is scanned, the same file that defines the key set in
                // CreateDataTable; if none exists, indexing it throws and the outer catch logs it.
                languageXml.Read(filesXML[0]);

                //создается второй уровень фильтрации
                for (int nIndex = 0; nIndex < languageXml.TranslationCount; nIndex++)
                {
                    try
                    {
                        //имя текущего перевода
                        string szNameElement = languageXml.TranslationAtIndex(nIndex).Name;

                        string[] szPartNames = szNameElement.Split('.');

                        // Any key passes when the filter is "ALL", null or empty; otherwise only
                        // keys whose first part matches ignoring case.
                        if ((string.Compare(szFilterItem, szPartNames[0], true) == 0)
                        || bFilter1)
                        {
                            // A key without a dot has no second part, so indexing it throws; the
                            // inner catch logs it and moves to the next key.
                            if (!level2Filter.Contains(szPartNames[1],
                            StringComparer.CurrentCultureIgnoreCase))
                            {                                
                                level2Filter.Add(szPartNames[1]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionLog.ExceptionLog.Instance.Write("ALL", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CreateLevel2Filter", ex);
            }
        }
    }
}
