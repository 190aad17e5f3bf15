using System;
using System.Linq;

namespace BrasaLor.Webdispecink.Api.Types
{
	/// <summary>
	/// Short member names; the trailing comments map several of them to the longer names
	/// WDS_Position uses. No member here is nullable, so unset numbers read 0 and unset strings
	/// read null. Km is a float: above 1,048,576 km the step between storable values is 0.125 km,
	/// so tenths get rounded.
	/// </summary>
	public class WDS_Position2
	{
		public int cd { get; set; } //carid

		public float Zs { get; set; }
		public float Zd { get; set; }
		public string pt { get; set; } // positiontime 
		public string lp { get; set; } //localpos time 
		public int sd { get; set; } //speed 
		public string LN { get; set; } //Location = LN + sd 

		public string i1 { get; set; }
		public string i2 { get; set; }
		public string i3 { get; set; }
		public string i4 { get; set; }

		public int EE { get; set; }
		public int Hg { get; set; }
		public float Fl { get; set; }
		public int FW { get; set; }
		public int Hb { get; set; }

		/// <summary>
		/// Odometer in Km
		/// </summary>
		public float Km { get; set; }
		public int LB { get; set; }
		public int Wr { get; set; }
		public float T1 { get; set; }
		public float T2 { get; set; }
		public float T3 { get; set; }
		public int D1 { get; set; }
		public int D2 { get; set; }
		public int D3 { get; set; }
		public int D4 { get; set; }
		public int D5 { get; set; }
		public string st { get; set; }
		public int ca { get; set; }
		public int A1 { get; set; }
		public int A2 { get; set; }
		public string VM { get; set; }
		public string VP { get; set; }
		public string VC { get; set; }

		public string i1s { get; set; }
		public string i2s { get; set; }
		public string i3s { get; set; }
		public string i4s { get; set; }

		public int CP { get; set; }
		public string ac_dallas { get; set; }
		public float usedfuel { get; set; }
		public float altitude { get; set; }
		public int destodes { get; set; }
		public string timetodes { get; set; }
		public int sgarmin { get; set; }
		public float fearthwidthd { get; set; }
		public float fearthlengthd { get; set; }
		public string gdatetime { get; set; }
		public int tdevice { get; set; }
		public int num_sms { get; set; }
		public int swnastav { get; set; }

		/// <summary>
		/// Indication of an error in communication between the module and vehicle diagnostic unit using MIL lamp (0 = there is no error, 1= there is error)
		/// </summary>
		public int mil { get; set; }

		/// <summary>
		/// bdat, cdat and ddat exist only in this class. WDS_Position3 and WDS_Position4 do not
		/// carry them, so they are dropped when data moves into those types.
		/// </summary>
		public string bdat { get; set; }
		public string cdat { get; set; }
		public string ddat { get; set; }

	}

    /// <summary>
    /// Not derived from WDS_Position2. It repeats that class's members up to mil and adds its own,
    /// so a member changed in one class must be changed in the others by hand.
    /// </summary>
    public class WDS_Position3
    {
        public int cd { get; set; } //carid
        
        public float Zs { get; set; }
        public float Zd { get; set; }
        public string pt { get; set; } // positiontime 
        public string lp { get; set; } //localpos time 
        public int sd { get; set; } //speed 
        public string LN { get; set; } //Location = LN + sd 

        public string i1 { get; set; }
        public string i2 { get; set; }
        public string i3 { get; set; }
        public string i4 { get; set; }

        public int EE { get; set; }
        public int Hg { get; set; }
        public float Fl { get; set; }
        public int FW { get; set; }
        public int Hb { get; set; }

        /// <summary>
        /// Odometer in Km
        /// </summary>
        public float Km { get; set; }
        public int LB { get; set; }
        public int Wr { get; set; }
        public float T1 { get; set; }
        public float T2 { get; set; }
        public float T3 { get; set; }
        public int D1 { get; set; }
        public int D2 { get; set; }
        public int D3 { get; set; }
        public int D4 { get; set; }
        public int D5 { get; set; }
        public string st { get; set; }
        public int ca { get; set; }
        public int A1 { get; set; }
        public int A2 { get; set; }
        public string VM { get; set; }
        public string VP { get; set; }
        public string VC { get; set; }

        public string i1s { get; set; }
        public string i2s { get; set; }
        public string i3s { get; set; }
        public string i4s { get; set; }

        public int CP { get; set; }
        public string ac_dallas { get; set; }
        public float usedfuel { get; set; }
        public float altitude { get; set; }
        public int destodes { get; set; }
        public string timetodes { get; set; }
        public int sgarmin { get; set; }
        public float fearthwidthd { get; set; }
        public float fearthlengthd { get; set; }
        public string gdatetime { get; set; }
        public int tdevice { get; set; }
        public int num_sms { get; set; }
        public int swnastav { get; set; }

        /// <summary>
        /// Indication of an error in communication between the module and vehicle diagnostic unit using MIL lamp (0 = there is no error, 1= there is error)
        /// </summary>
        public int mil { get; set; }

		/// <summary>
		/// From here on the members are absent from WDS_Position2, and WDS_Position4 repeats all of
		/// them.
		/// </summary>
		public int aa_e { get; set; }
		public int ll { get; set; }
		public int ffff { get; set; }
		public int eee { get; set; }
		public int dst { get; set; }
		public int dma { get; set; }
		public int dmi { get; set; }
		public int sem { get; set; }
		public int snv { get; set; }
		public int vag { get; set; }
		public int ss { get; set; }
		public int mm { get; set; }
		public int tIn { get; set; }
		public int tOut { get; set; }
		public int tR { get; set; }
		public int vvvv { get; set; }

		public string skodaetime { get; set; }

		/// <summary>
		///The dact parameter in output event data tells from what mode the vehicle was started (0...undefined, 1...pedestrian, 2...defensive, 3...sport, 4...severe)
		/// Represents the mode in which the vehicle was started
		/// </summary>
		public int dact { get; set; }

        /// <summary>
        /// BB through Tkm2 also appear in WDS_Position4 but not in WDS_Position2.
        /// </summary>
        public int BB { get; set; }
        public int FT { get; set; }
        public float SC { get; set; }
        public float LC { get; set; }
        public float Tkm1 { get; set; }
        public float Tkm2 { get; set; }
	}


	/// <summary>
	/// Repeats every member of WDS_Position3 and adds the Y-prefixed members, the delivery fields
	/// and outTemp. It has no link to that class, so the two must be kept in step by hand.
	/// </summary>
	public class WDS_Position4
	{
		public int cd { get; set; } //carid
		public float Zs { get; set; }
		public float Zd { get; set; }
		public string pt { get; set; } //positiontime
		public string lp { get; set; } //localpos time
		public int sd { get; set; } //speed
		public string LN { get; set; } //Location = LN + sd

		public string i1 { get; set; }
		public string i2 { get; set; }
		public string i3 { get; set; }
		public string i4 { get; set; }

		public int EE { get; set; }
		public int Hg { get; set; }
		public float Fl { get; set; }
		public int FW { get; set; }
		public int Hb { get; set; }

		/// <summary>
		/// Odometer in Km
		/// </summary>
		public float Km { get; set; }
		public int LB { get; set; }
		public int Wr { get; set; }
		public float T1 { get; set; }
		public float T2 { get; set; }
		public float T3 { get; set; }
		public int D1 { get; set; }
		public int D2 { get; set; }
		public int D3 { get; set; }
		public int D4 { get; set; }
		public int D5 { get; set; }
		public string st { get; set; }
		public int ca { get; set; }
		public int A1 { get; set; }
		public int A2 { get; set; }
		public string VM { get; set; }
		public string VP { get; set; }
		public string VC { get; set; }

		public string i1s { get; set; }
		public string i2s { get; set; }
		public string i3s { get; set; }
		public string i4s { get; set; }

		public int CP { get; set; }
		public string ac_dallas { get; set; }
		public float usedfuel { get; set; }
		public float altitude { get; set; }
		public int destodes { get; set; }
		public string timetodes { get; set; }
		public int sgarmin { get; set; }
		public float fearthwidthd { get; set; }
		public float fearthlengthd { get; set; }
		public string gdatetime { get; set; }
		public int tdevice { get; set; }
		public int num_sms { get; set; }
		public int swnastav { get; set; }

		/// <summary>
		/// Indication of an error in communication between the module and vehicle diagnostic unit using MIL lamp (0 = there is no error, 1= there is error)
		/// </summary>
		public int mil { get; set; }

		public int aa_e { get; set; }
		public int ll { get; set; }
		public int ffff { get; set; }
		public int eee { get; set; }
		public int dst { get; set; }
		public int dma { get; set; }
		public int dmi { get; set; }
		public int sem { get; set; }
		public int snv { get; set; }
		public int vag { get; set; }
		public int ss { get; set; }
		public int mm { get; set; }
		public int tIn { get; set; }
		public int tOut { get; set; }
		public int tR { get; set; }
		public int vvvv { get; set; }
		public string skodaetime { get; set; }

		/// <summary>
		///The dact parameter in output event data tells from what mode the vehicle was started (0...undefined, 1...pedestrian, 2...defensive, 3...sport, 4...severe)
		/// Represents the mode in which the vehicle was started
		/// </summary>
		public int dact { get; set; }

		public int BB { get; set; }
		public int FT { get; set; }
		public float SC { get; set; }
		public float LC { get; set; }
		public float Tkm1 { get; set; }
		public float Tkm2 { get; set; }

		public string YT { get; set; }
		/// <summary>
		/// Yids, Yida and PosOld are long. Assigning them to an int needs an explicit cast, and in
		/// an unchecked cast values above 2,147,483,647 wrap.
		/// </summary>
		public long Yids { get; set; }
		public long Yida { get; set; }

		/// <summary>
		/// Is stopped by driver
		/// </summary>
		public int Ystav { get; set; }

		/// <summary>
		/// Is stopped by traffic
		/// </summary>
		public int Yklic { get; set; }

		/// <summary>
		/// Is stopped by doors
		/// </summary>
		public int Ydokl { get; set; }

		public int Ytank { get; set; }

		/// <summary>
		/// Analog input 2
		/// </summary>
		public float LBf { get; set; }

		public long PosOld { get; set; }
		public int Sat { get; set; }

		/// <summary>
		/// Y: time to destination from timetodes, aetr indicator define actual data from app.module for next destination on chart
		/// </summary>
		public string timetodesaetr { get; set; }

		/// <summary>
		/// Unlike every other number here, these are nullable, so null means no value and stays
		/// distinct from 0.
		/// </summary>
		public Nullable<int> idDelivery { get; set; }
		public Nullable<int> idNextStop { get; set; }
		public string stopAddress { get; set; }

		/// <summary>
		/// outTemp is not nullable, so a missing reading reads 0, the same as a real zero.
		/// </summary>
		public float outTemp { get; set; }
		public string outTempDateTime { get; set; }
	}

	/// <summary>
	/// Same leading members as WDS_Position except fueltank, which is absent. Adds mh, fuel, kmFms
	/// and kmFmsPostime.
	/// </summary>
	public class WDS_Position5
	{
		public int carid { get; set; }
		public float Zs { get; set; }
		public float Zd { get; set; }
		public string positiontime { get; set; }
		public string localpostime { get; set; }
		public int speed { get; set; }
		public string Location { get; set; }
		public string Location_state { get; set; }
		public string Location_city { get; set; }
		public string Location_street { get; set; }
		public string input1 { get; set; }
		public string input2 { get; set; }
		public string input3 { get; set; }
		public string input4 { get; set; }
		public string ac_dallas { get; set; }
		public float km { get; set; }
		public float usedfuel { get; set; }

		/// <summary>
		/// MOTOR_HOURS
		/// </summary>
		public int mh { get; set; }

		/// <summary>
		/// Kapalina z nadrže v litrech, zprostředkovaně paliví čidlo/převodník z CBU
		/// </summary>
		public float fuel { get; set; }

		/// <summary>
		/// Vzdálenost ujetá za celý den. Informace o vzdálenosti ujeté za celý den je obsažena v správě vytvořené módem vozidla v 23:59:50.
		/// Následující den tato hodnota nabude nuly.
		/// </summary>
		public float kmFms { get; set; }

		/// <summary>
		/// Stored as an unparsed string. kmFms starts from 0 again each following day, so a kmFms
		/// value only means something together with this time.
		/// </summary>
		public string kmFmsPostime { get; set; }

	}
}
