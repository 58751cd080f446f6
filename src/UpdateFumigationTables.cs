/*
 * Writes a fumigation job's header and container rows from an in-memory DataSet to SQL Server
 * through two SqlDataAdapters, whose INSERT, UPDATE and DELETE commands are rebuilt before every
 * push. SaveFumigationTables stores the caller's DataSet and connection wrapper in the DBDataset
 * and TableDBAccess fields. Every other method reads those fields, so the public Update methods
 * act on whatever the fields last held. The transaction is opened and ended with plain T-SQL text
 * on MSSQLConnection, the same connection each adapter command is bound to, so every push runs
 * inside it. Container rows are copied from JContaine rows whose SELECT column is true.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using RankAlpha.Library.DBComponents;
using RankAlpha.Library.SMK_DBComponents;
using static ValbeNex.Fumigation_Properties;

namespace ValbeNex {
    /// <summary>
    /// Replaces one fumigation job in two passes over shared state: the header rows for Branch,
    /// Job_No and Trx_Type, then the container rows for Job_No and Branch. Each pass deletes and
    /// pushes to the database before inserting and pushing again, all in one transaction, so a
    /// failure part way leaves the job with its old rows.
    /// </summary>
    public class UpdateFumigationTables {
        /// <summary>
        /// Returns true only after COMMIT has run. Every failure leaves status false, whether an
        /// Update method returns false or an exception is thrown, and the finally block then sends
        /// ROLLBACK. Error text goes to a message box and never reaches the caller.
        /// </summary>
        public bool SaveFumigationTables(ref DataSet TableDBDataset, DBMethods DBConnection, Fumigation_Fields Fields_FumigationHdr) {
            bool status = false;
            DataRow NewRow = null;

            // Both fields must be set before the load and update helpers run, because those
            // helpers read the fields and not the parameters.
            DBDataset = TableDBDataset;

            TableDBAccess = DBConnection;

            try {
                // The transaction is opened as raw T-SQL rather than as a SqlTransaction object.
                // The adapter commands carry no Transaction of their own, and they run inside it
                // only because they use this same connection.
                new SqlCommand("BEGIN TRANSACTION", TableDBAccess.MSSQLConnection).ExecuteNonQuery();

                // Update Fumigation_Hdr Table
                LoadFumigationHdrTables(Fields_FumigationHdr);

                // This filter doubles the quotes of the field values, like the SQL text built in
                // the load methods.
                string RowFilter = "Branch='" + EscapeSqlValue(Fields_FumigationHdr.Branch) + "' and Job_No='" + EscapeSqlValue(Fields_FumigationHdr.Job_No) + "'  and Trx_Type='" + EscapeSqlValue(Fields_FumigationHdr.Trx_Type) + "' ";
                // Every row matching the header key is deleted. For example, Branch KL, Job_No
                // J001 and Trx_Type E give the filter Branch='KL' and Job_No='J001' and
                // Trx_Type='E'.
                DataRow[] TblRow = DBDataset.Tables[FumigationTablesName.FumigationHdr].Select(RowFilter);

                // When the job has no header yet, the delete pass is skipped and only the insert
                // below is pushed.
                if (TblRow.Length != 0) {
                    NewRow = TblRow[0];
                    for (int Index = 0; Index < TblRow.Length; Index++) {
                        // Delete only marks the row as Deleted. The DELETE statement runs when the
                        // adapter pushes it, matched on the row's original JOB_NO, TRX_TYPE and
                        // BRANCH.
                        TblRow[Index].Delete();
                    }

                    // The delete is pushed on its own before the new row exists, so the database
                    // no longer holds the old key when the INSERT with the same key is sent.
                    status = UpdateFumigationHdrTable(TableDBAccess);
                    if (!status) {
                        // Returning false here still passes through the finally block, which rolls
                        // back the transaction.
                        return status;
                    }

                }

                // Insert into Fumigation_Hdr Table
                NewRow = DBDataset.Tables[FumigationTablesName.FumigationHdr].NewRow();

                // Every column is taken from the field object. The new row is in the Added state,
                // so the push below issues InsertCommand rather than UpdateCommand.
                NewRow["BRANCH"] = Fields_FumigationHdr.Branch;
                NewRow["JOB_NO"] = Fields_FumigationHdr.Job_No;
                NewRow["TRX_TYPE"] = Fields_FumigationHdr.Trx_Type;
                NewRow["STAMPING_ADDR1"] = Fields_FumigationHdr.Stamping_Addr1;
                NewRow["STAMPING_ADDR2"] = Fields_FumigationHdr.Stamping_Addr2;
                NewRow["STAMPING_ADDR3"] = Fields_FumigationHdr.Stamping_Addr3;
                NewRow["STAMPING_ADDR4"] = Fields_FumigationHdr.Stamping_Addr4;
                NewRow["SHIPPER"] = Fields_FumigationHdr.Shipper;
                NewRow["PACKING_MATERIAL"] = Fields_FumigationHdr.Packing_Material;
                NewRow["CONTAINER_STATUS"] = Fields_FumigationHdr.Container_Status;
                NewRow["TYPE_OF_PACKAGE"] = Fields_FumigationHdr.Type_Of_Package;
                NewRow["PLACE_OF_FUMIGATION"] = Fields_FumigationHdr.Place_Of_Fumigation;
                NewRow["PIC"] = Fields_FumigationHdr.PIC;
                NewRow["TP_CONTACT_NO"] = Fields_FumigationHdr.TP_Contact_No;
                NewRow["DOSAGE"] = Fields_FumigationHdr.Dosage;
                NewRow["JOB_REQUEST_FUMIGATION"] = Fields_FumigationHdr.Job_Request_Fumigation;
                NewRow["JOB_REQUEST_VENTILATION"] = Fields_FumigationHdr.Job_Request_Ventilation;
                NewRow["JOB_REQUEST_DATE"] = Fields_FumigationHdr.Job_Request_Date;
                NewRow["JOB_REQUEST_TIME"] = Fields_FumigationHdr.Job_Request_Time;
                NewRow["TYPE_OF_FUMIGATION"] = Fields_FumigationHdr.Type_Of_Fumigation;
                NewRow["CLOSING_DATE"] = Fields_FumigationHdr.Closing_Date;
                NewRow["CLOSING_TIME"] = Fields_FumigationHdr.Closing_Time;
                NewRow["COMMODITY"] = Fields_FumigationHdr.Commodity;
                NewRow["PORT_OF_DELIVERY"] = Fields_FumigationHdr.Port_Of_Delivery;
                NewRow["REQUEST_BY"] = Fields_FumigationHdr.Request_by;
                NewRow["REMARK"] = Fields_FumigationHdr.Remark;
                NewRow["REQUEST_CONTACT_NO"] = Fields_FumigationHdr.Request_Contact_No;
                NewRow["REQUEST_FAX_NO"] = Fields_FumigationHdr.Request_Fax_No;
                NewRow["DATE_OF_REQUEST"] = Fields_FumigationHdr.Date_Of_Request;
                NewRow["FUMIGATION_DEST"] = Fields_FumigationHdr.Fumigation_Dest; 
                NewRow["FUMIGATION_CMP"] = Fields_FumigationHdr.Fumigation_Cmp; 
                NewRow["FUMIGATION_CMP_FAX"] = Fields_FumigationHdr.Fumigation_Cmp_Fax;
                NewRow["FUMIGATION_CMP_TEL"] = Fields_FumigationHdr.Fumigation_Cmp_Tel;
                NewRow["ATTN"] = Fields_FumigationHdr.Attn;
                NewRow["RE"] = Fields_FumigationHdr.Re;
                NewRow["BOOKING_DATE"] = Fields_FumigationHdr.Booking_Date;
                NewRow["BOOKING_TIME"] = Fields_FumigationHdr.Booking_Time;

                DBDataset.Tables[FumigationTablesName.FumigationHdr].Rows.Add(NewRow);
                // Only the Added row is pending here, because the adapter already sent and
                // accepted the deletes in the first push.
                status = UpdateFumigationHdrTable(TableDBAccess);
                if (!status) {
                    return status;
                }

                
                //Insert Cont info into Fumigation_Cont
                //if column SELECT dont exist in JContaine table is add in here

                if (!DBDataset.Tables[FumigationTablesName.JContaine].Columns.Contains("SELECT")) {
                    // A column added here holds DBNull in every existing row. Such rows never
                    // match the SELECT ='true' filter below until something sets them to true.
                    DBDataset.Tables[FumigationTablesName.JContaine].Columns.Add("SELECT",Type.GetType("System.Boolean"));
                }

                // With no JContaine rows for this job and branch, the whole container pass is
                // skipped and any existing Fumigation_Cont rows stay as they are.
                DataRow[] CheckRow = DBDataset.Tables[FumigationTablesName.JContaine].Select("Job_no='" + EscapeSqlValue(Fields_FumigationHdr.Job_No) + "' AND Branch ='" + EscapeSqlValue(Fields_FumigationHdr.Branch) + "'");
                if (CheckRow.Length > 0) {
                    // The container rows are loaded only when there are JContaine rows to
                    // consider. The filter uses job and branch with no transaction type, which
                    // matches the delete filter below.
                    LoadFumigationContTables(Fields_FumigationHdr);

                    DataRow[] DeRow = DBDataset.Tables[FumigationTablesName.Fumigation_Cont].Select("Job_no='" + EscapeSqlValue(Fields_FumigationHdr.Job_No) + "' AND Branch ='" + EscapeSqlValue(Fields_FumigationHdr.Branch) + "'");
                    if (DeRow.Length != 0) {
                        for (int Index = 0; Index < DeRow.Length; Index++) {
                            // All container rows of the job are marked for deletion, whatever
                            // their Trx_Type, and pushed before the new set is inserted.
                            DeRow[Index].Delete();
                        }
                        
                        status = UpdateFumigationContTable(TableDBAccess);
                        if (!status) {
                            return status;
                        }
                    }
                    // Only rows ticked in SELECT are written back. For example, three JContaine
                    // rows for the job with two ticked give two new Fumigation_Cont rows. With
                    // none ticked, the job ends with no container rows, because the old ones were
                    // already deleted.
                    DataRow[] CtRow = DBDataset.Tables[FumigationTablesName.JContaine].Select("Job_no='" + EscapeSqlValue(Fields_FumigationHdr.Job_No) + "' AND Branch ='" + EscapeSqlValue(Fields_FumigationHdr.Branch) + "' AND Select ='true'");
                    if (CtRow.Length > 0) {
                        for (int Index = 0; Index < CtRow.Length; Index++) {
                            //Insert Cont info into Fumigation_Cont
                            NewRow = DBDataset.Tables[FumigationTablesName.Fumigation_Cont].NewRow();
                            NewRow["Job_No"] = CtRow[Index]["Job_No"];
                            // Trx_Type comes from the JContaine row, not from the header fields.
                            NewRow["Trx_Type"] = CtRow[Index]["Trx_Type"];
                            NewRow["Branch"] = CtRow[Index]["Branch"];
                            NewRow["Seal_No"] = CtRow[Index]["Seal_No"];
                            NewRow["CT_No"] = CtRow[Index]["CT_No"];
                            NewRow["Size"] = CtRow[Index]["Size"];
                            NewRow["Type"] = CtRow[Index]["Type"];
                            DBDataset.Tables[FumigationTablesName.Fumigation_Cont].Rows.Add(NewRow);
                        }

                        // One push inserts all the new rows, each through InsertCommand.
                        status = UpdateFumigationContTable(TableDBAccess);
                        if (!status) {
                            return status;
                        }
                    }
                }

                // COMMIT is reached only when every push above succeeded. status is set to true
                // after the commit, so a failing COMMIT still takes the rollback path.
                new SqlCommand("COMMIT TRANSACTION", TableDBAccess.MSSQLConnection).ExecuteNonQuery();
                status = true;
            } catch (Exception ex) {
                // Exceptions are shown in a message box and turned into a false result; nothing is
                // rethrown.
                MessageBox.Show(ex.Source + "\n" + ex.Message, "SaveFumigationTable");
                status = false;
            } finally {
                // A failed save takes back its deletes; with a lost connection the transaction is
                // already gone.
                if (!status) {
                    try {
                        // Errors from ROLLBACK are swallowed, so the method returns false instead
                        // of throwing from finally.
                        new SqlCommand("ROLLBACK TRANSACTION", TableDBAccess.MSSQLConnection).ExecuteNonQuery();
                    } catch (Exception) {
                    }
                }
            }
            return status;
        }

        // Load the fumigationHdr and fumigation_cont tables
        private bool LoadFumigationHdrTables(Fumigation_Fields Fields_FumigationHdr) {
            bool status = false;
            // Uses the same three-part key as the DataTable filter in SaveFumigationTables, with
            // quotes doubled by EscapeSqlValue.
            string Command = "SELECT * FROM " + FumigationTablesName.FumigationHdr + " WHERE Branch ='" + EscapeSqlValue(Fields_FumigationHdr.Branch) + 
                "' and Job_no ='" + EscapeSqlValue(Fields_FumigationHdr.Job_No) + "'  AND Trx_type = '" + EscapeSqlValue(Fields_FumigationHdr.Trx_Type) + "' ";

            // The query text, table name and DBDataset field are handed to GetTableRecords. A
            // false result shows a message box naming the table and is returned as false.
            status = TableDBAccess.GetTableRecords(FumigationTablesName.FumigationHdr, Command, ref DBDataset);
            if (!status) {
                MessageBox.Show("Fail to load " + FumigationTablesName.FumigationHdr + " table!", "Load Tables");
            }
            return status;
        }

        private bool LoadFumigationContTables(Fumigation_Fields Fields_FumigationHdr) {
            bool status = false;
            // Filters by branch and job only, so container rows of every transaction type for the
            // job are included.
            string Command = "SELECT * FROM " + FumigationTablesName.Fumigation_Cont + " WHERE Branch ='" + EscapeSqlValue(Fields_FumigationHdr.Branch) +
                "' and Job_no ='" + EscapeSqlValue(Fields_FumigationHdr.Job_No) + "' ";

            status = TableDBAccess.GetTableRecords(FumigationTablesName.Fumigation_Cont, Command, ref DBDataset);
            if (!status) {
                MessageBox.Show("Fail to load " + FumigationTablesName.Fumigation_Cont + " table!", "Load Tables");
            }
            return status;
        }

        // Double the quotes of a value placed inside a quoted SQL literal or DataTable filter
        private static string EscapeSqlValue(string value) {
            // For example, O'Brien becomes O''Brien, which both SQL Server and DataTable filters
            // read back as O'Brien. Null is returned as null, and concatenating null adds nothing,
            // so a null Branch yields Branch =''.
            return value == null ? null : value.Replace("'", "''");
        }

        // Update dataset's Fumigation_Hdr table to real table
        public bool UpdateFumigationHdrTable(DBMethods DBConnection) {
            // Replaces the shared connection field, then rebuilds the adapter's commands against
            // it. It relies on DBDataset having been set by SaveFumigationTables. The adapter
            // sends INSERT, UPDATE or DELETE for each changed row of the table. Only DBType MSSQL
            // sends anything; for any other value nothing is pushed and true is still returned.
            TableDBAccess = DBConnection;
            bool status = false;

            try {
                // The commands are rebuilt on every call so they are bound to the current
                // MSSQLConnection.
                SetFumigationHdrTableCommand();
                switch (SMK_DBPara.DBType) {
                    case "MSSQL":
                        FumigationHdrAdapter.Update(DBDataset, FumigationTablesName.FumigationHdr);
                        break;
                }
                status = true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Update FumigationHdr Table");
            }
            return status;
        }

        // To set the InsertCommand/UpdateCommand/DeleteCommand for FumigationHdrAdapter
        private void SetFumigationHdrTableCommand() {
            // For MSSQL, three commands are built and assigned. For MYSQL or any other DBType, the
            // adapter keeps whatever commands it already had.
            switch (SMK_DBPara.DBType) {
                case "MSSQL":
                    SqlCommand InsertCommand = new SqlCommand();
                    // The column list, the VALUES list and the parameter names added by
                    // SetFumigationHdrFieldsVar must stay in step. A column added to one of them
                    // must be added to the others.
                    InsertCommand.CommandText = "INSERT INTO " + FumigationTablesName.FumigationHdr +
                            " (BRANCH,  JOB_NO, TRX_TYPE, STAMPING_ADDR1, STAMPING_ADDR2, STAMPING_ADDR3, STAMPING_ADDR4,"+
                            " SHIPPER, PACKING_MATERIAL, CONTAINER_STATUS, TYPE_OF_PACKAGE, PLACE_OF_FUMIGATION," +
                            " PIC, TP_CONTACT_NO, DOSAGE, JOB_REQUEST_FUMIGATION, JOB_REQUEST_VENTILATION, "+
                            " JOB_REQUEST_DATE, JOB_REQUEST_TIME, TYPE_OF_FUMIGATION, CLOSING_DATE, CLOSING_TIME, "+
                            " COMMODITY, PORT_OF_DELIVERY, REQUEST_BY, REMARK, REQUEST_CONTACT_NO, REQUEST_FAX_NO, "+
                            " DATE_OF_REQUEST, FUMIGATION_DEST, FUMIGATION_CMP, FUMIGATION_CMP_FAX, FUMIGATION_CMP_TEL, "+
                            " ATTN, RE, BOOKING_DATE, BOOKING_TIME ) VALUES " +
                            " (@BRANCH, @JOB_NO, @TRX_TYPE, @STAMPING_ADDR1, @STAMPING_ADDR2, @STAMPING_ADDR3, "+
                            " @STAMPING_ADDR4, @SHIPPER, @PACKING_MATERIAL, @CONTAINER_STATUS, @TYPE_OF_PACKAGE, "+
                            " @PLACE_OF_FUMIGATION, @PIC, @TP_CONTACT_NO, @DOSAGE, @JOB_REQUEST_FUMIGATION, @JOB_REQUEST_VENTILATION, "+
                            "  @JOB_REQUEST_DATE, @JOB_REQUEST_TIME, @TYPE_OF_FUMIGATION, @CLOSING_DATE, @CLOSING_TIME, "+
                            " @COMMODITY, @PORT_OF_DELIVERY, @REQUEST_BY, @REMARK, @REQUEST_CONTACT_NO, @REQUEST_FAX_NO, "+
                            " @DATE_OF_REQUEST, @FUMIGATION_DEST, @FUMIGATION_CMP, @FUMIGATION_CMP_FAX, @FUMIGATION_CMP_TEL, "+
                            " @ATTN, @RE, @BOOKING_DATE, @BOOKING_TIME)";

                    SetFumigationHdrFieldsVar(ref InsertCommand);
                    FumigationHdrAdapter.InsertCommand = InsertCommand;

                    SqlCommand UpdateCommand = new SqlCommand();
                    // SET writes every column, including the key, from current values, while WHERE
                    // finds the row by its original key. A key edited in the DataSet therefore
                    // still updates the row it came from.
                    UpdateCommand.CommandText = "UPDATE " + FumigationTablesName.FumigationHdr +
                        " SET BRANCH=@BRANCH,  JOB_NO=@JOB_NO, TRX_TYPE=@TRX_TYPE , STAMPING_ADDR1=@STAMPING_ADDR1, STAMPING_ADDR2=@STAMPING_ADDR2, STAMPING_ADDR3=@STAMPING_ADDR3, " +
                        " STAMPING_ADDR4=@STAMPING_ADDR4, SHIPPER=@SHIPPER, PACKING_MATERIAL=@PACKING_MATERIAL, CONTAINER_STATUS=@CONTAINER_STATUS, TYPE_OF_PACKAGE=@TYPE_OF_PACKAGE, " +
                        " PLACE_OF_FUMIGATION=@PLACE_OF_FUMIGATION, PIC=@PIC, TP_CONTACT_NO=@TP_CONTACT_NO, DOSAGE=@DOSAGE, JOB_REQUEST_FUMIGATION=@JOB_REQUEST_FUMIGATION, " +
                        " JOB_REQUEST_VENTILATION=@JOB_REQUEST_VENTILATION, JOB_REQUEST_DATE=@JOB_REQUEST_DATE, JOB_REQUEST_TIME=@JOB_REQUEST_TIME, TYPE_OF_FUMIGATION=@TYPE_OF_FUMIGATION, " +
                        " CLOSING_DATE=@CLOSING_DATE, CLOSING_TIME=@CLOSING_TIME, COMMODITY=@COMMODITY, PORT_OF_DELIVERY=@PORT_OF_DELIVERY, REQUEST_BY=@REQUEST_BY, REMARK=@REMARK, " +
                        " REQUEST_CONTACT_NO=@REQUEST_CONTACT_NO, REQUEST_FAX_NO=@REQUEST_FAX_NO, DATE_OF_REQUEST=@DATE_OF_REQUEST, FUMIGATION_DEST=@FUMIGATION_DEST, " +
                        " FUMIGATION_CMP= @FUMIGATION_CMP, FUMIGATION_CMP_FAX=@FUMIGATION_CMP_FAX, FUMIGATION_CMP_TEL=@FUMIGATION_CMP_TEL,ATTN=@ATTN, RE=@RE, BOOKING_DATE=@BOOKING_DATE, BOOKING_TIME=@BOOKING_TIME " +
                            " WHERE (JOB_NO = @OriginalJobNo) and (TRX_TYPE=@OriginalTrxType) and (BRANCH=@OriginalBranch)" ;

                    SetFumigationHdrFieldsVar(ref UpdateCommand);
                    FumigationHdrAdapter.UpdateCommand = UpdateCommand;

                    SqlCommand DeleteCommand = new SqlCommand();
                    // The DELETE matches on the original key values only, which are all a Deleted
                    // row still holds.
                    DeleteCommand.CommandText = "DELETE FROM " + FumigationTablesName.FumigationHdr + " WHERE (JOB_NO = @OriginalJobNo) and (TRX_TYPE=@OriginalTrxType)" +
                        "and (BRANCH=@OriginalBranch)";

                    SetFumigationHdrFieldsVar(ref DeleteCommand);
                    FumigationHdrAdapter.DeleteCommand = DeleteCommand;

                    break;
                case "MYSQL":
                    break;
            }
        }

        // To set the Transaction parameter variables for insertion
        private void SetFumigationHdrFieldsVar(ref SqlCommand cmd) {
            // Clearing first lets this run on a command that already has parameters. All three
            // commands get this same list, and each statement uses only the names its text
            // mentions.
            cmd.Parameters.Clear();
            cmd.Connection = TableDBAccess.MSSQLConnection;
            cmd.CommandType = CommandType.Text;
            // Each parameter reads the DataRow column named last, and the size is the most
            // characters sent. For example, a 20-character JOB_NO is cut to 15 when sent.
            cmd.Parameters.Add(new SqlParameter("@BRANCH", SqlDbType.NVarChar, 3, "BRANCH"));
            cmd.Parameters.Add(new SqlParameter("@JOB_NO", SqlDbType.NVarChar, 15, "JOB_NO"));
            cmd.Parameters.Add(new SqlParameter("@TRX_TYPE", SqlDbType.NVarChar, 1, "TRX_TYPE"));
            cmd.Parameters.Add(new SqlParameter("@STAMPING_ADDR1", SqlDbType.NVarChar, 35, "STAMPING_ADDR1"));
            cmd.Parameters.Add(new SqlParameter("@STAMPING_ADDR2", SqlDbType.NVarChar, 35, "STAMPING_ADDR2"));
            cmd.Parameters.Add(new SqlParameter("@STAMPING_ADDR3", SqlDbType.NVarChar, 35, "STAMPING_ADDR3"));
            cmd.Parameters.Add(new SqlParameter("@STAMPING_ADDR4", SqlDbType.NVarChar, 35, "STAMPING_ADDR4"));
            cmd.Parameters.Add(new SqlParameter("@SHIPPER", SqlDbType.NVarChar, 35, "SHIPPER"));
            cmd.Parameters.Add(new SqlParameter("@PACKING_MATERIAL", SqlDbType.NVarChar, 35, "PACKING_MATERIAL"));
            cmd.Parameters.Add(new SqlParameter("@CONTAINER_STATUS", SqlDbType.NVarChar, 5, "CONTAINER_STATUS"));
            cmd.Parameters.Add(new SqlParameter("@TYPE_OF_PACKAGE", SqlDbType.NVarChar, 10, "TYPE_OF_PACKAGE"));
            cmd.Parameters.Add(new SqlParameter("@PLACE_OF_FUMIGATION", SqlDbType.NVarChar, 35, "PLACE_OF_FUMIGATION"));
            cmd.Parameters.Add(new SqlParameter("@PIC", SqlDbType.NVarChar, 35, "PIC"));
            cmd.Parameters.Add(new SqlParameter("@TP_CONTACT_NO", SqlDbType.NVarChar, 15, "TP_CONTACT_NO"));
            cmd.Parameters.Add(new SqlParameter("@DOSAGE", SqlDbType.NVarChar, 20, "DOSAGE"));
            // Bit and DateTime are fixed-length types, so the sizes given for them do not limit
            // their values the way a string size does.
            cmd.Parameters.Add(new SqlParameter("@JOB_REQUEST_FUMIGATION", SqlDbType.Bit, 1, "JOB_REQUEST_FUMIGATION"));
            cmd.Parameters.Add(new SqlParameter("@JOB_REQUEST_VENTILATION", SqlDbType.Bit, 1, "JOB_REQUEST_VENTILATION"));
            cmd.Parameters.Add(new SqlParameter("@JOB_REQUEST_DATE", SqlDbType.DateTime, 8, "JOB_REQUEST_DATE"));
            cmd.Parameters.Add(new SqlParameter("@JOB_REQUEST_TIME", SqlDbType.NVarChar, 15, "JOB_REQUEST_TIME"));
            cmd.Parameters.Add(new SqlParameter("@TYPE_OF_FUMIGATION", SqlDbType.NVarChar, 20, "TYPE_OF_FUMIGATION"));
            cmd.Parameters.Add(new SqlParameter("@CLOSING_DATE", SqlDbType.DateTime, 8, "CLOSING_DATE"));
            cmd.Parameters.Add(new SqlParameter("@CLOSING_TIME", SqlDbType.NVarChar, 15, "CLOSING_TIME"));
            cmd.Parameters.Add(new SqlParameter("@COMMODITY", SqlDbType.NVarChar, 35, "COMMODITY"));
            cmd.Parameters.Add(new SqlParameter("@PORT_OF_DELIVERY", SqlDbType.NVarChar, 20, "PORT_OF_DELIVERY"));
            cmd.Parameters.Add(new SqlParameter("@REQUEST_BY", SqlDbType.NVarChar, 35, "REQUEST_BY"));
            cmd.Parameters.Add(new SqlParameter("@REMARK", SqlDbType.NVarChar, 100, "REMARK"));
            cmd.Parameters.Add(new SqlParameter("@REQUEST_CONTACT_NO", SqlDbType.NVarChar, 15, "REQUEST_CONTACT_NO"));
            cmd.Parameters.Add(new SqlParameter("@REQUEST_FAX_NO", SqlDbType.NVarChar, 15, "REQUEST_FAX_NO"));
            cmd.Parameters.Add(new SqlParameter("@DATE_OF_REQUEST", SqlDbType.DateTime, 8, "DATE_OF_REQUEST"));
            cmd.Parameters.Add(new SqlParameter("@FUMIGATION_DEST", SqlDbType.NVarChar, 20, "FUMIGATION_DEST"));
            cmd.Parameters.Add(new SqlParameter("@FUMIGATION_CMP", SqlDbType.NVarChar, 40, "FUMIGATION_CMP"));
            cmd.Parameters.Add(new SqlParameter("@FUMIGATION_CMP_FAX", SqlDbType.NVarChar, 15, "FUMIGATION_CMP_FAX"));
            cmd.Parameters.Add(new SqlParameter("@FUMIGATION_CMP_TEL", SqlDbType.NVarChar, 30, "FUMIGATION_CMP_TEL"));
            cmd.Parameters.Add(new SqlParameter("@ATTN", SqlDbType.NVarChar, 50, "ATTN"));
            cmd.Parameters.Add(new SqlParameter("@RE", SqlDbType.NVarChar, 35, "RE"));
            cmd.Parameters.Add(new SqlParameter("@BOOKING_DATE", SqlDbType.DateTime, 8, "BOOKING_DATE"));
            cmd.Parameters.Add(new SqlParameter("@BOOKING_TIME", SqlDbType.NVarChar, 15, "BOOKING_TIME"));

            // Original Primary Key columns for update/delete
            cmd.Parameters.Add(new SqlParameter("@OriginalJobNo", SqlDbType.NVarChar, 15, "JOB_NO")).SourceVersion = DataRowVersion.Original;
            // DataRowVersion.Original makes these parameters read the value the row had when it
            // was loaded or last accepted, not its edited value.
            cmd.Parameters.Add(new SqlParameter("@OriginalTrxType", SqlDbType.NVarChar, 1, "TRX_TYPE")).SourceVersion = DataRowVersion.Original;
            cmd.Parameters.Add(new SqlParameter("@OriginalBranch", SqlDbType.NVarChar, 3, "BRANCH")).SourceVersion = DataRowVersion.Original;
        }

        // Update dataset's Fumigation table to real table
        public bool UpdateFumigationContTable(DBMethods DBConnection) {
            // Works like UpdateFumigationHdrTable, but pushes the Fumigation_Cont table of
            // DBDataset through the container adapter.
            TableDBAccess = DBConnection;
            bool status = false;

            try {
                SetFumigationContTableCommand();
                switch (SMK_DBPara.DBType) {
                    case "MSSQL":
                        FumigationContAdapter.Update(DBDataset, FumigationTablesName.Fumigation_Cont);
                        break;
                }
                status = true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Update Fumigation_Cont Table");
            }
            return status;
        }

        // To set the InsertCommand/UpdateCommand/DeleteCommand for FumigationContAdapter
        private void SetFumigationContTableCommand() {
            // As with the header commands, only the MSSQL case assigns commands.
            switch (SMK_DBPara.DBType) {
                case "MSSQL":
                   SqlCommand InsertCommand = new SqlCommand();
                        InsertCommand.CommandText = "INSERT INTO " + FumigationTablesName.Fumigation_Cont +
                            " (BRANCH,  JOB_NO, TRX_TYPE, CT_NO, SEAL_NO, SIZE, TYPE ) VALUES " +
                            " (@BRANCH, @JOB_NO, @TRX_TYPE, @CT_NO, @SEAL_NO, @SIZE, "+
                            " @TYPE )";

                    SetFumigationContFieldsVar(ref InsertCommand);
                    FumigationContAdapter.InsertCommand = InsertCommand;

                    SqlCommand UpdateCommand = new SqlCommand();
                    // WHERE adds the original CT_NO, so each DataRow's UPDATE or DELETE is
                    // narrowed to its own container number within the job.
                    UpdateCommand.CommandText = "UPDATE " + FumigationTablesName.Fumigation_Cont +
                        " SET BRANCH=@BRANCH,  JOB_NO=@JOB_NO, TRX_TYPE=@TRX_TYPE , CT_NO=@CT_NO, SEAL_NO=@SEAL_NO, SIZE=@SIZE, TYPE=@TYPE " +
                        " WHERE (JOB_NO = @OriginalJobNo) and (TRX_TYPE=@OriginalTrxType) and (BRANCH=@OriginalBranch) and (CT_NO=@OriginalCT_NO)";

                    SetFumigationContFieldsVar(ref UpdateCommand);
                    FumigationContAdapter.UpdateCommand = UpdateCommand;

                    SqlCommand DeleteCommand = new SqlCommand();
                    DeleteCommand.CommandText = "DELETE FROM " + FumigationTablesName.Fumigation_Cont + " WHERE (JOB_NO = @OriginalJobNo) and (TRX_TYPE=@OriginalTrxType)" +
                        "and (BRANCH=@OriginalBranch)and (CT_NO=@OriginalCT_NO)";

                    SetFumigationContFieldsVar(ref DeleteCommand);
                    FumigationContAdapter.DeleteCommand = DeleteCommand;

                    break;
                case "MYSQL":
                    break;
            }
        }

        // To set the Transaction parameter variables for insertion
        private void SetFumigationContFieldsVar(ref SqlCommand cmd) {
            cmd.Parameters.Clear();
            cmd.Connection = TableDBAccess.MSSQLConnection;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@BRANCH", SqlDbType.NVarChar, 3, "BRANCH"));
            cmd.Parameters.Add(new SqlParameter("@JOB_NO", SqlDbType.NVarChar, 15, "JOB_NO"));
            // TRX_TYPE is sized 2 here, against 1 in the header parameters.
            cmd.Parameters.Add(new SqlParameter("@TRX_TYPE", SqlDbType.NVarChar, 2, "TRX_TYPE"));
            cmd.Parameters.Add(new SqlParameter("@CT_NO", SqlDbType.NVarChar, 17, "CT_NO"));
            cmd.Parameters.Add(new SqlParameter("@SEAL_NO", SqlDbType.NVarChar, 10, "SEAL_NO"));
            cmd.Parameters.Add(new SqlParameter("@SIZE", SqlDbType.NVarChar,2, "SIZE"));
            cmd.Parameters.Add(new SqlParameter("@TYPE", SqlDbType.NVarChar, 2, "TYPE"));
            
            // Original Primary Key columns for update/delete
            cmd.Parameters.Add(new SqlParameter("@OriginalJobNo", SqlDbType.NVarChar, 15, "JOB_NO")).SourceVersion = DataRowVersion.Original;
            cmd.Parameters.Add(new SqlParameter("@OriginalTrxType", SqlDbType.NVarChar, 2, "TRX_TYPE")).SourceVersion = DataRowVersion.Original;
            cmd.Parameters.Add(new SqlParameter("@OriginalBranch", SqlDbType.NVarChar, 3, "BRANCH")).SourceVersion = DataRowVersion.Original;
            // The original CT_NO feeds the extra WHERE condition of UPDATE and DELETE.
            cmd.Parameters.Add(new SqlParameter("@OriginalCT_NO", SqlDbType.NVarChar, 17, "CT_NO")).SourceVersion = DataRowVersion.Original;
        }

        private SqlDataAdapter DBLAdapter = new SqlDataAdapter();
        /// <summary>
        /// Each adapter's three commands are replaced on every push by the matching
        /// Set...TableCommand method.
        /// </summary>
        private SqlDataAdapter FumigationHdrAdapter = new SqlDataAdapter();
        private SqlDataAdapter FumigationContAdapter = new SqlDataAdapter();
        /// <summary>
        /// Shared by every method. It starts empty and is replaced by SaveFumigationTables, so an
        /// Update method called before that acts on this empty DataSet.
        /// </summary>
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// The connection wrapper whose MSSQLConnection carries every command and the transaction
        /// text; each public method reassigns it.
        /// </summary>
        private DBMethods TableDBAccess = new DBMethods();
        private DBMethods DBConnection = new DBMethods();

        /// <summary>
        /// Nothing is prepared here; the fields are filled by SaveFumigationTables or by the public
        /// Update methods.
        /// </summary>
        public UpdateFumigationTables() {
        }

    }
}
