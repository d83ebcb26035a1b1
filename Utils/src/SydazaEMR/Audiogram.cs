    /*
     * Copies a SyratecAudiogram test result into a subclass marked as the XML root element
     * AUDIOGRAM, so an XmlSerializer writes it under that name for EMR export. The copy
     * constructor reads each inherited value from the source and assigns it to the new instance.
     * The parameterless constructor is there for the serializer. One extra property,
     * Date_Time_of_meassure, is added and left for the caller to fill.
     */
    using System;

namespace Utils.SydazaEMR
{
    /// <summary>Represents the Audiogram data for each Audiometry test result</summary>
    [Serializable, System.Xml.Serialization.XmlRoot("AUDIOGRAM")]
    public class Audiogram : SyratecAudiogram
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when it reads
        /// XML.
        /// </summary>
        public Audiogram()
        {
            
        }


        /// <summary>
        /// Passing null throws a NullReferenceException at the first member read. Any member later
        /// added to SyratecAudiogram must also be added here, or exported records will hold its
        /// default value.
        /// </summary>
        public Audiogram(SyratecAudiogram audiogram)
        {
            syraTecTestId = audiogram.syraTecTestId;
            Significance = audiogram.Significance;
            TestDateTime = audiogram.TestDateTime;
            PdfFileLocation = audiogram.PdfFileLocation;
            CyvoviaSerialNumber = audiogram.CyvoviaSerialNumber;
            CalibrationDate = audiogram.CalibrationDate;
            PLH = audiogram.PLH;
            TotalFalsePositives = audiogram.TotalFalsePositives;
            // Thresholds follow one naming pattern: AIR or BONE, then L or R, then one of eleven
            // frequencies from 125 to 8000.
            AIR_L_125 = audiogram.AIR_L_125;
            AIR_L_250 = audiogram.AIR_L_250;
            AIR_L_500 = audiogram.AIR_L_500;
            AIR_L_750 = audiogram.AIR_L_750;
            AIR_L_1000 = audiogram.AIR_L_1000;
            AIR_L_1500 = audiogram.AIR_L_1500;
            AIR_L_2000 = audiogram.AIR_L_2000;
            AIR_L_3000 = audiogram.AIR_L_3000;
            AIR_L_4000 = audiogram.AIR_L_4000;
            AIR_L_6000 = audiogram.AIR_L_6000;
            AIR_L_8000 = audiogram.AIR_L_8000;

            AIR_R_125 = audiogram.AIR_R_125;
            AIR_R_250 = audiogram.AIR_R_250;
            AIR_R_500 = audiogram.AIR_R_500;
            AIR_R_750 = audiogram.AIR_R_750;
            AIR_R_1000 = audiogram.AIR_R_1000;
            AIR_R_1500 = audiogram.AIR_R_1500;
            AIR_R_2000 = audiogram.AIR_R_2000;
            AIR_R_3000 = audiogram.AIR_R_3000;
            AIR_R_4000 = audiogram.AIR_R_4000;
            AIR_R_6000 = audiogram.AIR_R_6000;
            AIR_R_8000 = audiogram.AIR_R_8000;

            BONE_L_125 = audiogram.BONE_L_125;
            BONE_L_250 = audiogram.BONE_L_250;
            BONE_L_500 = audiogram.BONE_L_500;
            BONE_L_750 = audiogram.BONE_L_750;
            BONE_L_1000 = audiogram.BONE_L_1000;
            BONE_L_1500 = audiogram.BONE_L_1500;
            BONE_L_2000 = audiogram.BONE_L_2000;
            BONE_L_3000 = audiogram.BONE_L_3000;
            BONE_L_4000 = audiogram.BONE_L_4000;
            BONE_L_6000 = audiogram.BONE_L_6000;
            BONE_L_8000 = audiogram.BONE_L_8000;

            BONE_R_125 = audiogram.BONE_R_125;
            BONE_R_250 = audiogram.BONE_R_250;
            BONE_R_500 = audiogram.BONE_R_500;
            BONE_R_750 = audiogram.BONE_R_750;
            BONE_R_1000 = audiogram.BONE_R_1000;
            BONE_R_1500 = audiogram.BONE_R_1500;
            BONE_R_2000 = audiogram.BONE_R_2000;
            BONE_R_3000 = audiogram.BONE_R_3000;
            BONE_R_4000 = audiogram.BONE_R_4000;
            BONE_R_6000 = audiogram.BONE_R_6000;
            BONE_R_8000 = audiogram.BONE_R_8000;
        }

        /// <summary>
        /// The copy constructor does not set this, so it stays null until assigned, and
        /// XmlSerializer then omits it.
        /// </summary>
        public string Date_Time_of_meassure  {get;set;}  
    }
}
