/*
 * Fills a fumigation field set with blank defaults before a form or record uses it. The single
 * static method takes a Fumigation_Fields value, sets the request and header fields to empty
 * strings or false, and sets the dates to today. It also fills the stamping block and returns the
 * result. Because Fumigation_Fields is a struct, the parameter is a copy, so the caller must
 * assign the returned value to see the defaults. Open_Date and the five container arrays are not
 * touched, so they keep whatever the caller passed in.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using RankAlpha.Library.DBComponents;


namespace ValbeNex
{
   public class Fumigation_BaseClass
    {
        /// <summary>
        /// Initialize the Field Input Variable
        /// </summary>
        /// <returns>Return all default values</returns>
        public static Fumigation_Properties.Fumigation_Fields InitInputVariableFields(Fumigation_Properties.Fumigation_Fields Fields_Fumigation)
        {
            /// <summary>
            /// Assign variable fields with default values
            /// </summary>

            ////////////////////////////////////////
            //// Section on Fumigation Details  ////
            ////////////////////////////////////////

            //// Req Fumigation Section ////
                    Fields_Fumigation.Job_No = "";

            /// <summary>
            /// Header
            /// </summary>
                    Fields_Fumigation.Branch = "";
                    // Every text field in this block gets an empty string rather than null, so
                    // callers can read or concatenate any of them without a null check.
                    Fields_Fumigation.Trx_Type = ""; 
                    Fields_Fumigation.Shipper = "";
                    Fields_Fumigation.Packing_Material = "";
                    Fields_Fumigation.Container_Status = "";
                    Fields_Fumigation.Type_Of_Package = "";
                    Fields_Fumigation.Place_Of_Fumigation = "";
                    Fields_Fumigation.PIC = "";
                    Fields_Fumigation.TP_Contact_No = "";
                    Fields_Fumigation.Dosage = "";
                    // Both request flags start cleared, so a fresh record asks for neither
                    // fumigation nor ventilation until the user sets one.
                    Fields_Fumigation.Job_Request_Fumigation = false;
                    Fields_Fumigation.Job_Request_Ventilation = false;
                    Fields_Fumigation.Type_Of_Fumigation = "";
                    Fields_Fumigation.Commodity = "";
                    Fields_Fumigation.Port_Of_Delivery = "";
                    Fields_Fumigation.Request_by = "";
                    Fields_Fumigation.Remark = "";
                    Fields_Fumigation.Request_Contact_No = "";
                    Fields_Fumigation.Request_Fax_No = "";
                    Fields_Fumigation.Fumigation_Dest = "";
                    // Each date takes DateTime.Today, which is midnight of the current day. The
                    // matching time is kept as separate text, "12:00:00 AM", which also means
                    // midnight, so the pair agrees until either half is edited.
                    Fields_Fumigation.Job_Request_Date = DateTime.Today;
                    Fields_Fumigation.Job_Request_Time = "12:00:00 AM";
                    Fields_Fumigation.Closing_Date = DateTime.Today;
                    Fields_Fumigation.Closing_Time = "12:00:00 AM";
                    Fields_Fumigation.Date_Of_Request = DateTime.Today;

            /// <summary>
            /// Stamping
            /// </summary>
                    Fields_Fumigation.Fumigation_Cmp = "";
                    Fields_Fumigation.Fumigation_Cmp_Fax = "";
                    Fields_Fumigation.Fumigation_Cmp_Tel = "";
                    Fields_Fumigation.Stamping_Addr1 = "";
                    Fields_Fumigation.Stamping_Addr2 = "";
                    Fields_Fumigation.Stamping_Addr3 = "";
                    Fields_Fumigation.Stamping_Addr4 = "";
                    Fields_Fumigation.Attn = "";
                    Fields_Fumigation.Re = "";
                    // The booking date and time follow the same pattern as the request and closing
                    // pairs above.
                    Fields_Fumigation.Booking_Date = DateTime.Today;
                    Fields_Fumigation.Booking_Time = "12:00:00 AM";

        // The returned copy carries the defaults; the struct the caller passed in stays as it was.
        return Fields_Fumigation;
        }
    }
}
