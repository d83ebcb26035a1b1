/*
 * Plain data classes carry one patient and one audiogram through XML import and export, serialized
 * by XmlSerializer through their attributes. SyratecPatient holds the demographic fields read
 * from import files or CSV lines and nests a SyratecAudiogram. GenerateSyratecOutput fills that
 * audiogram before the patient is written back out. Every value is a string, so dates, counts and
 * thresholds pass through as text, including the "--" marker for missing frequencies.
 */
using System;
using System.Xml.Serialization;

namespace Utils
{
    [Serializable()]
    [XmlRoot("SyratecPatient")]
    public class SyratecPatient
    {
        public string FirstName { get; set; } 
        public string LastName { get; set; }
        public string IDNumber { get; set; }
        public string PassportNumber { get; set; }
        public string CompanyName { get; set; }
        public string Department { get; set; }
        public string JobTitle { get; set; }
        public string EmployeeNumber { get; set; }
        public string DateOfBirth { get; set; }
        public string Significance { get; set; }
        public string PatientSyratecGuid { get; set; }
        public string MacroName { get; set; }
        public string OperatorRegBody { get; set; }
        public string OperatorRegNo { get; set; }
        public string OperatorName { get; set; }

        /// <summary>
        /// The CSV path and the Sydaza conversion leave this unset; it is filled only when results
        /// are written out.
        /// </summary>
        public SyratecAudiogram Audiogram { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances during
        /// deserialization.
        /// </summary>
        public SyratecPatient()
        { }
    }

    [Serializable()]
    [XmlRoot("SyratecAudiogram")]
    public class SyratecAudiogram
    {
        public string syraTecTestId { get; set; }
        public string TestDateTime { get; set; }
        public string PdfFileLocation { get; set; } 
        public string CyvoviaSerialNumber { get; set; } 
        public string CalibrationDate { get; set; } 
        public string PLH { get; set; } 
        public string TotalFalsePositives { get; set; }
        public string Significance { get; set; }

        /// <summary>
        /// Threshold properties are named by AIR or BONE, ear and frequency key.
        /// PopulateAirThresholds and PopulateBoneThresholds set each one from the dictionary entry
        /// whose key equals the number in its name.
        /// </summary>
        public string AIR_L_125 { get; set; } 
        public string AIR_L_250 { get; set; } 
        public string AIR_L_500 { get; set; } 
        public string AIR_L_750 { get; set; } 
        public string AIR_L_1000 { get; set; } 
        public string AIR_L_1500 { get; set; } 
        public string AIR_L_2000 { get; set; } 
        public string AIR_L_3000 { get; set; } 
        public string AIR_L_4000 { get; set; } 
        public string AIR_L_6000 { get; set; } 
        public string AIR_L_8000 { get; set; } 

        public string AIR_R_125 { get; set; } 
        public string AIR_R_250 { get; set; } 
        public string AIR_R_500 { get; set; } 
        public string AIR_R_750 { get; set; } 
        public string AIR_R_1000 { get; set; } 
        public string AIR_R_1500 { get; set; } 
        public string AIR_R_2000 { get; set; } 
        public string AIR_R_3000 { get; set; } 
        public string AIR_R_4000 { get; set; } 
        public string AIR_R_6000 { get; set; } 
        public string AIR_R_8000 { get; set; } 

        public string BONE_L_125 { get; set; } 
        public string BONE_L_250 { get; set; } 
        public string BONE_L_500 { get; set; } 
        public string BONE_L_750 { get; set; } 
        public string BONE_L_1000 { get; set; } 
        public string BONE_L_1500 { get; set; } 
        public string BONE_L_2000 { get; set; } 
        public string BONE_L_3000 { get; set; } 
        public string BONE_L_4000 { get; set; } 
        public string BONE_L_6000 { get; set; } 
        public string BONE_L_8000 { get; set; } 

        public string BONE_R_125 { get; set; } 
        public string BONE_R_250 { get; set; } 
        public string BONE_R_500 { get; set; } 
        public string BONE_R_750 { get; set; } 
        public string BONE_R_1000 { get; set; } 
        public string BONE_R_1500 { get; set; } 
        public string BONE_R_2000 { get; set; } 
        public string BONE_R_3000 { get; set; } 
        public string BONE_R_4000 { get; set; } 
        public string BONE_R_6000 { get; set; } 
        public string BONE_R_8000 { get; set; } 


        public SyratecAudiogram()
        { }
    }
}
