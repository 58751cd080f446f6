/*
 * Defines the field set for one fumigation request as a struct of public fields. It holds header,
 * stamping and booking values plus five string arrays for container details. The outer class only
 * wraps the struct and has an empty constructor. Because the struct is a value type, assigning or
 * passing it copies every field. The arrays are reference types, though, so such copies share the
 * same array objects.
 */
using System;

namespace ValbeNex
{
    public class Fumigation_Properties
    {
        public Fumigation_Properties()
        {
        }

        public struct Fumigation_Fields
        {
            //// Fumigation Section ////
            public string Branch;
            public string Job_No;
            public string Trx_Type;
            public string Shipper;
            public string Packing_Material;
            public string Container_Status;
            public string Type_Of_Package;
            public string Place_Of_Fumigation;
            public string PIC;
            public string TP_Contact_No;
            public string Dosage;
            public bool Job_Request_Fumigation;
            public bool Job_Request_Ventilation;
            /// <summary>
            /// Dates are DateTime values, but each time of day is a separate string, such as
            /// "12:00:00 AM", so comparing full timestamps means combining the two by hand.
            /// </summary>
            public DateTime Job_Request_Date;
            public string Job_Request_Time;
            public string Type_Of_Fumigation;
            public DateTime Closing_Date;
            public string Closing_Time;
            public string Commodity;
            public string Port_Of_Delivery;
            public string Request_by;
            public string Remark;
            public string Request_Contact_No;
            public string Request_Fax_No;
            public DateTime Date_Of_Request;
            public string Fumigation_Dest;
            public string Stamping_Addr1;
            public string Stamping_Addr2;
            public string Stamping_Addr3;
            public string Stamping_Addr4;
            public DateTime Open_Date;
            public string Fumigation_Cmp;
            public string Fumigation_Cmp_Tel;
            public string Fumigation_Cmp_Fax;
            public string Attn;
            public string Re;
            public DateTime Booking_Date;
            public string Booking_Time;

            /// <summary>
            /// The five container arrays stay null unless assigned; InitInputVariableFields leaves
            /// them unset too, so check for null before reading them.
            /// </summary>
            public string[] Container_No;
            public string[] Seal_No;
            public string[] Size;
            public string[] Type;
            public string[] Status;

        }
    }
}
