/*
 * Imports a CSV file into the table of `scale` whose key is `aktualna_tabela`, and reports each
 * outcome in message boxes. The caller must set `scale` and `aktualna_tabela` before the form
 * loads. Load uses the key to decide whether the second import button appears. `ImportEdKart`
 * checks the file's first line against headers built from the table's column info, then hands the
 * file path to `ImportFromCSV`. `ImportWpw` reads the whole file, rewrites each line into a new
 * column order through a per-table converter, and passes the built text to `ImportFromCSVContent`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RsLib.MESSAGES;
using Rendatro.Communication;
using Rendatro.Pue7;
using Message = RsLib.MESSAGES.Message;

namespace draroBex
{
    public partial class FrmImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be assigned before either import runs: its `Path` seeds the dialog folder, and its
        /// `Tables` indexer, keyed by `aktualna_tabela`, receives the data.
        /// </summary>
        public Rendatro.Pue7.Scale scale;
        /// <summary>
        /// Table key compared by exact, case-sensitive equality; it picks refused tables, the
        /// converter used by `ImportWpw` and the button visibility.
        /// </summary>
        public string aktualna_tabela;

        public FrmImport()
        {
            InitializeComponent();
        }

        private void FrmImport_Load(object sender, EventArgs e)
        {
            // The button appears only for keys that `ImportWpw` branches on. For "Goods" those
            // branches are empty, so the output stays empty and `ImportWpw` returns without
            // importing.
            simpleButton2.Visible = false;
            if (aktualna_tabela == "Goods")  simpleButton2.Visible = true;
            if (aktualna_tabela == "Operators") simpleButton2.Visible = true;
            if (aktualna_tabela == "Contractors") simpleButton2.Visible = true;
        }



        /// <summary>
        /// Reads through the OLE DB text driver: the folder is the data source and the file name
        /// serves as the table in the SELECT. HDR=Yes makes the first row supply column names.
        /// </summary>
        private static DataTable GetDataTableFromCsv(string path, bool isFirstRowHeader)
        {
            string header = isFirstRowHeader ? "Yes" : "No";

            string pathOnly = Path.GetDirectoryName(path);
            string fileName = Path.GetFileName(path);

            string sql = @"SELECT * FROM [" + fileName + "]";

            using (OleDbConnection connection = new OleDbConnection(
                      @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathOnly +
                      ";Extended Properties=\"Text;HDR=" + header + "\""))
            using (OleDbCommand command = new OleDbCommand(sql, connection))
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(command))
            {
                DataTable dataTable = new DataTable();
                dataTable.Locale = System.Globalization.CultureInfo.CurrentCulture;
                adapter.Fill(dataTable);
                return dataTable;
            }
        }

        /// <summary>
        /// Parses a semicolon-separated file by hand. The first line gives the column names,
        /// lowercased and typed as string, so headers "Id" and "ID" collide and `Columns.Add`
        /// throws.
        /// </summary>
        private static DataTable GetDataTableFromCsv1(string CSVFilePathName, bool isFirstRowHeader)
        {


            string[] Lines = System.IO.File.ReadAllLines(CSVFilePathName);
            // An empty file has no `Lines[0]` and throws `IndexOutOfRangeException` here.
            string Firstline = Lines[0];
            string[] headers = Firstline.Split(';');
            int n = headers.GetLength(0);
            System.Data.DataTable dt = new System.Data.DataTable();
            int i;
            for (i = 0; i < n; i++)
                dt.Columns.Add(headers[i].ToLower(), typeof(string));
            for (i = 1; i < Lines.GetLength(0); i++)
            {
                string[] Fields= Lines[i].Split(';');
                System.Data.DataRow Row = dt.NewRow();
               
                     
                // A short line throws at its first missing field and the empty catch swallows it,
                // so later columns stay DBNull and the row is still added. Example: headers
                // "a;b;c" and line "1;2" give a=1, b=2, c=null. Fields beyond the header count are
                // ignored.
                try
                {
                    for (int f = 0; f < n; f++)
                          Row[f] = Fields[f];
                }
                catch { }
                dt.Rows.Add(Row);
            }
            return dt;
        }


        /// <summary>
        /// Returns false on cancel, on a refused table, on a bad header or when an exception is
        /// caught. It returns true after a clean import, and the final return also yields true when
        /// `ImportFromCSV` listed errors.
        /// </summary>
        public bool ImportEdKart()
        {
         
            // The suggested name comes from `Message.get_` with the table key, and the dialog
            // starts in `scale.Path`.
            openFileDialog1.FileName = Message.get_ (aktualna_tabela);
            openFileDialog1.InitialDirectory =scale.Path;
            openFileDialog1.Filter = "Compatible Format (*_std.csv)|*_std.csv|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string openFilename = openFileDialog1.FileName;
                    // These three tables are refused only after a file has been chosen.
                    if ((aktualna_tabela == "Weights") || (aktualna_tabela == "KTP_Controls") || (aktualna_tabela == "RecipeReports"))
                    {
                        try { MessageBox.Show(Message.get_("Nie można importować tej kartoteki")); }
                        catch { }
                      return false;
                      
                    }

                    Array b = null;
                    string std_Header = "";
                    string display_Header = "";
                    // Builds two candidate headers, each field ending in ';'. `std_Header` is
                    // built from `DisplayName` and `display_Header` from `Name`, so a file may use
                    // either naming.
                    SequentialItem[] table_headers = scale.Tables[aktualna_tabela].GetColumnInfo();


                    foreach (SequentialItem _item in table_headers)
                    {
                        std_Header = std_Header + _item.DisplayName + ";";
                        display_Header = display_Header + _item.Name + ";";
                    }

                    string estImportText;
                    // The text is decoded with `Encoding.Default`, not detected from the file.
                    using(StreamReader sr= new StreamReader(openFilename, Encoding.Default))
                     estImportText= sr.ReadToEnd();
                   

                    #region Sprawdzanie czyżywy jest dobry plik
                    // Splitting only on '\n' leaves a '\r' on CRLF lines; only a prefix is
                    // compared, so it rarely matters. An empty file leaves no `importline[0]`, and
                    // the outer catch reports it.
                    string SplitString = "\n";
                    string[] importline = estImportText.Split(SplitString.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    string estheader;
                    // The appended ';' makes the file header end like the built headers, so a
                    // prefix the full length of the header still matches.
                    estheader = importline[0] + ";";

                    //sprawdzam tylko tyle jaka jest najkrodza nazwa naglowka.
                    int headerMinLength = Math.Min(std_Header.Length, display_Header.Length) - 1;

                    // Only a prefix is compared, case-insensitively: the shorter header's length
                    // minus one, which drops its trailing ';'. Example: "Id;Nazwa;" (9) and
                    // "ID;Name;" (8) give 7, so only the first 7 characters are checked. A first
                    // line shorter than that makes Substring throw, and the outer catch shows the
                    // error and returns false.
                    bool std = (0 == string.Compare(estheader.Substring(0, headerMinLength), std_Header.Substring(0, headerMinLength), true));
                    bool display = (0 == string.Compare(estheader.Substring(0, headerMinLength), display_Header.Substring(0, headerMinLength), true));

                    // The file is accepted when either naming matches.
                    if ((!std) && (!display))
                    {
                        MessageBox.Show(Message.get_("Nie poprawny Nagłówek Pliku"), "Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;

                    }

                    #endregion


                    List<Exception> ListOferror=new List<Exception>();

                    // The file is read again by path here; the text checked above is not passed
                    // on. Problems come back in the list instead of being thrown.
                    scale.Tables[aktualna_tabela].ImportFromCSV(openFilename, out ListOferror);
                    if (ListOferror.Count == 0)
                    {
                        MessageBox.Show(Message.get_("Import OK"), "Import", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                       
                        return true;
                    }

                    
                    // After this message, control leaves the try and reaches the final return
                    // true.
                    MessageBox.Show(Message.get_ ("Problem podczas importu"), "Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    string errors = "";
                    foreach (Exception blad in ListOferror)
                    {
                        errors = errors + blad.Message + Environment.NewLine;

                    }

                }
                catch (Exception es)
                {
                    // Catches anything thrown above, including `Substring` on a short first line,
                    // a missing table key and IO failures.
                    string tekst = es.Message.ToString();
                    MessageBox.Show(Message.get_("Problem podczas importu") + Environment.NewLine + tekst, "Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;

            }
            else return false;


          }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The result is dropped because `ImportEdKart` has already shown every message.
            ImportEdKart();
        }
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

     
        #region Import z wpw

        //Do importu z Edytora wpw
        private static bool GenerateOperatorFIle(int i, ref string outputFileCont, string match)
        {
            // Row 0 must match the expected header exactly, including the trailing ';' and case.
            // On a match it appends the new header; otherwise it returns false and appends
            // nothing. Data rows always return true.
            bool isValid = true;
            if (i == 0)
            {
                string headerName = "Nazwa;Kod karty;Hasło;Kod oper.;Uprawnienia;";
                if (match == headerName)
                {
                    outputFileCont = outputFileCont + "Id;Nazwa;Kod;Hasło;Uprawnienia;Numer karty";
                    outputFileCont = outputFileCont + Environment.NewLine;
                }
                else
                {
                    isValid = false;
                }
                //write header here
            }
            else
            {
                // Only the first five fields are read; extra fields are ignored.
                string CodeRoles = ";";
                string[] operatorLine = match.Split(CodeRoles.ToCharArray());
                string Name = operatorLine[0];
                string CardCode = operatorLine[1];
                string Passwd = operatorLine[2];
                string OperatorCode = operatorLine[3];
                string Roles = operatorLine[4];



                // Id is the line index, so the first data row gets 1. Fields are reordered:
                // "A;123;pw;7;1" becomes "1;A;7;pw;1;123". A line with fewer than five fields
                // throws IndexOutOfRangeException, which simpleButton2_Click reports.
                outputFileCont += i + ";" + Name + ";" + OperatorCode + ";" + Passwd + ";" + Roles + ";" + CardCode;


                outputFileCont = outputFileCont + Environment.NewLine;
            }

            return isValid;

        }

        /// <summary>
        /// Same scheme for contractors with nine fields. Example: "Firma;K1;Ulica
        /// 1;00-001;Miasto;PL;123;5;" becomes "1;Firma;K1;123;Ulica 1;00-001;Miasto;5;0" and the
        /// country is dropped. Without the trailing ';' only eight fields exist, and indexing the
        /// ninth throws.
        /// </summary>
        private static bool GenerateKONRTFIle(int i, ref string outputFileCont, string match)
        {

            bool isValid = true;
            if (i == 0)
            {
                string headerName = "Nazwa;Kod;Ulica;Kod pocztowy;Miasto;Kraj;NIP;Rabat;Kod etykiety;";
                if (match == headerName)
                {
                    outputFileCont = outputFileCont + "Id;Nazwa;Kod;NIP;Adres;Kod pocztowy;Miejscowość;Rabat;Etykieta";
                    outputFileCont = outputFileCont + Environment.NewLine;
                }
                else
                {
                    isValid = false;
                }
                //write header here
            }
            else
            {
                string CodeRoles = ";";
                string[] operatorLine = match.Split(CodeRoles.ToCharArray());
                string Name = operatorLine[0];
                string Kod = operatorLine[1];
                string Ulica = operatorLine[2];
                string KodPocztowy = operatorLine[3];
                string Miejscowosc = operatorLine[4];
                string Kraj = operatorLine[5];
                string Nip = operatorLine[6];
                string Rabat = operatorLine[7];
                string KodEtykiety = operatorLine[8];
                // A blank or whitespace-only label code becomes "0".
                if (KodEtykiety.Trim() == "") { KodEtykiety = "0"; }

                outputFileCont += i + ";" + Name + ";" + Kod + ";" + Nip + ";" + Ulica + ";" + KodPocztowy + ";" + Miejscowosc + ";" + Rabat + ";" + KodEtykiety;

                outputFileCont = outputFileCont + Environment.NewLine;
            }

            return isValid;

        }


        /// <summary>
        /// An empty list gives one "OK" box. Otherwise a problem box is followed by a second box
        /// listing each exception message on its own line.
        /// </summary>
        private static void PokazWynikImport(List<Exception> listOferrors)
        {
            if (listOferrors.Count == 0)
            {
                MessageBox.Show(Message.get_("Import OK"));

            }
            else
            {
                MessageBox.Show(Message.get_("Problem podczas importu"));
                string blad = "";
                foreach (Exception errorText in listOferrors)
                {
                    blad = blad + errorText.Message + Environment.NewLine;

                }
                MessageBox.Show(blad);
            }


        }


        /// <summary>
        ///   /////Import kartoteki z edytor WPW
        /// </summary>
        public void ImportWpw()
        {


            // The suggested file name is the raw table key, and the dialog starts at the root of
            // drive C.
            openFileDialog1.FileName = aktualna_tabela;
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "csv  rendatro WPW (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                //Loading input file
                string openFilename = openFileDialog1.FileName;
                string inputFileCont;
                using (StreamReader sr = new StreamReader(openFilename, Encoding.Default))
                {
                    inputFileCont = sr.ReadToEnd();
                }

                // '\r' and '\n' act as separate separators with empty entries removed, so CRLF and
                // LF files both work. Blank lines vanish and are not counted by `rowno`.
                string SplitString = "\r\n";
                string[] importline = inputFileCont.Split(SplitString.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                //Output content

                int rowno = 0;
                string outputFileCont = "";
                // The first non-empty line is treated as the header (`rowno` 0), so data ids start
                // at 1.
                foreach (string match in importline)
                {
                    if (aktualna_tabela == "Goods")
                    {
                    }
                    if (aktualna_tabela == "Operators")
                    {
                        // A header mismatch can only happen at row 0, so the output is still empty
                        // after the break and the check below returns without importing.
                        if (false == GenerateOperatorFIle(rowno, ref outputFileCont, match))
                        {
                            MessageBox.Show(Message.get_ ("Nie poprawny Nagłówek Pliku"));
                            break;
                        }
                    }

                    if (aktualna_tabela == "Contractors")
                    {
                        if (false == GenerateKONRTFIle(rowno, ref outputFileCont, match))
                        {
                            MessageBox.Show(Message.get_("Nie poprawny Nagłówek Pliku"));
                            break;
                        }
                    }

                    rowno++;
                }

                string out_string = outputFileCont;
                // Empty output means nothing is imported: a rejected header, an empty file, or the
                // "Goods" table.
                if (out_string == "") { return; }

                if (aktualna_tabela == "Goods")
                {
                }
                if (aktualna_tabela == "Operators")
                {
                    List<Exception> ListOferrors = new List<Exception>();
                    // The converted text is passed directly as content, so no intermediate file is
                    // written.
                    scale.Tables[aktualna_tabela].ImportFromCSVContent(outputFileCont, out ListOferrors);
                    PokazWynikImport(ListOferrors);
                }

                if (aktualna_tabela == "Contractors")
                {
                    List<Exception> ListOferrors = new List<Exception>();
                    scale.Tables[aktualna_tabela].ImportFromCSVContent(outputFileCont, out ListOferrors);
                    PokazWynikImport(ListOferrors);
                }


            }
        }


     
        #endregion

        /// <summary>
        /// Only `IndexOutOfRangeException` is caught here, as thrown by a data line with too few
        /// fields. Such a line stops `ImportWpw` before `ImportFromCSVContent`, so no rows are
        /// imported. Other exceptions, such as file read errors, leave this handler.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {

            try
            {
                ImportWpw();
            }
            catch (IndexOutOfRangeException ex)
            {
                MessageBox.Show(Message.get_("Problem podczas importu") + Environment.NewLine + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        



    }
}
