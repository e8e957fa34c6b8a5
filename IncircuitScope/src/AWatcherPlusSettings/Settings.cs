using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using DeviceCommunication;
using SerializableColor = OscilloscopeControl.Oscilloscope.SerializableColor;

namespace AWatcherPlusSettings
{
    /// <summary>
    /// The session settings, kept in one SettingsFile object that is written and read as XML.
    /// The root element holds only complex elements, so the same file can also be read and
    /// written by DataSet.ReadXml/WriteXml (the .csv1 wave file adds its tables to it).
    /// </summary>
    public static class Settings
    {
        private static SettingsFile _Data = new SettingsFile();

        public static AppSetting AppSettings { get { return _Data.AppSettings; } }
        public static IncircuitScope.Settings.RS232PortSettings PortSettings { get { return _Data.PortSettings; } }
        public static TriggerSetting TriggerSettings { get { return _Data.TriggerSettings; } }
        public static DataAquisitionSetting DataAquisitionSettings { get { return _Data.DataAquisitionSettings; } }
        public static ChannelSetting[] ChannelSettings { get { return _Data.ChannelSettings; } }

        /// <summary>
        /// Throws when the file is missing or is not a settings file; the current settings then
        /// stay as they were. Elements the settings do not know are skipped.
        /// </summary>
        public static void Load(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsFile));
            using (StreamReader reader = new StreamReader(path))
            {
                _Data = (SettingsFile)serializer.Deserialize(reader);
            }
        }

        public static void Save(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsFile));
            using (StreamWriter writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, _Data);
            }
        }

        [XmlRoot("AWatcherPlusSettings")]
        public class SettingsFile
        {
            public AppSetting AppSettings { get; set; } = new AppSetting();
            public IncircuitScope.Settings.RS232PortSettings PortSettings { get; set; } = new IncircuitScope.Settings.RS232PortSettings();
            public TriggerSetting TriggerSettings { get; set; } = new TriggerSetting();
            public DataAquisitionSetting DataAquisitionSettings { get; set; } = new DataAquisitionSetting();
            public ChannelSetting[] ChannelSettings { get; set; } = NewChannels();

            private static ChannelSetting[] NewChannels()
            {
                Color[] colors = { Color.Yellow, Color.Cyan, Color.Magenta, Color.Lime, Color.Orange, Color.DodgerBlue, Color.Red, Color.White };
                ChannelSetting[] channels = new ChannelSetting[colors.Length];
                for (int i = 0; i < channels.Length; i++)
                {
                    channels[i] = new ChannelSetting();
                    channels[i].ChannelColor = SerializableColor.FromColor(colors[i]);
                }
                return channels;
            }
        }

        public class AppSetting
        {
            public string ProjectFile { get; set; } = IncircuitScope.Settings.ApplicationSettingsData.DefaultProjectFile;
            public bool GraphSmoothing { get; set; }
            public bool LoadCsv1File { get; set; }
        }

        /// <summary>
        /// TriggerSource 0 to 7 is CH1 to CH8 and 8 is the external input. TriggerPosition is in
        /// samples.
        /// </summary>
        public class TriggerSetting
        {
            public uint TriggerSource { get; set; }
            public ETriggerEdge TriggerEdge { get; set; } = ETriggerEdge.Rise;
            public ETriggerMode TriggerMode { get; set; } = ETriggerMode.Auto;
            public uint TriggerPosition { get; set; }
            public double TriggerLevel { get; set; }
        }

        /// <summary>
        /// RoughTimeDiv and SamplingTime are in microseconds: 200 us/div at 20 us per sample gives
        /// 100 samples over the ten divisions.
        /// </summary>
        public class DataAquisitionSetting
        {
            public uint RoughTimeDiv { get; set; } = 200;
            public uint SamplingTime { get; set; } = 20;
            public uint RecordLength { get; set; } = 100;
            public bool DisplayControlWindow { get; set; } = true;
            public ETakeSample ESamplePoints { get; set; } = ETakeSample.All;
            public SerializableColor BackColor { get; set; } = SerializableColor.FromColor(Color.Black);
        }

        /// <summary>
        /// Entries 0 to 3 also hold the zoom windows' ValuePerDivision (samples per division),
        /// Position (samples) and ESamplePoints. ValuePerSecond is the channel's value per
        /// division and ValuePerDivision1 its text as listed in the channel's value/div control.
        /// </summary>
        public class ChannelSetting
        {
            public uint VariableAddress { get; set; }
            public string VariableName { get; set; } = "";
            public EDataTypes VariableType { get; set; } = EDataTypes.UINT8;
            public bool DisplayOnRoughWindow { get; set; } = true;
            public bool DisplayCursor { get; set; }
            public SerializableColor ChannelColor { get; set; } = SerializableColor.FromColor(Color.Green);
            public string ValuePerDivision1 { get; set; } = "2k";
            public double ValuePerDivision { get; set; } = 10;
            public bool[] DisplayOnMainWindow { get; set; } = new bool[] { true, true, true, true };
            public double Position { get; set; }
            public double ValuePerSecond { get; set; } = 2000;
            public double Offset { get; set; }
            public ETakeSample ESamplePoints { get; set; } = ETakeSample.All;
            public double Scale { get; set; }
        }
    }
}
