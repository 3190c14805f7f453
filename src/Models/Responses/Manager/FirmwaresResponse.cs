/*
 * Output shapes for firmware: a range of firmware items, each with a version, type, description,
 * build and upload times, an optional apply time and a default set of sensor parameters.
 * FirmwareParameters groups one nullable settings object per sensor, so any sensor can be left
 * without settings. Most sensor classes hold only an integer Frequency; some add a threshold, a
 * maximum distance, a filter string or a list of thresholds.
 */
using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Broker.SDK.Models.Responses.Manager
{
    public class FirmwaresResponse : DataRangeResponse<FirmwareItemResponse>
    {

    }
    public class FirmwareItemResponse
    {
        public int Id { get; set; }
        public string Version { get; set; }
        public FirmwareType Type { get; set; }
        public string Description { get; set; }
        public DateTimeOffset BuildTime { get; set; }
        public DateTimeOffset UploadTime { get; set; }
        /// <summary>
        /// ApplyTime is the only nullable time on a firmware item.
        /// </summary>
        public DateTimeOffset? ApplyTime { get; set; }
        public FirmwareParameters DefaultParameters { get; set; }
    }

    public class FirmwareParameters
    {
        public GpsSensor? GpsSensor { get; set; }
        public DistanceSensor? DistanceSensor { get; set; }
        public TemperatureSensor? TemperatureSensor { get; set; }
        public AxelSensor? AxelSensor { get; set; }
        public GyroscopeSensor? GyroscopeSensor { get; set; }
        public BarometerSensor? BarometerSensor { get; set; }
        public ChargeSensor? ChargeSensor { get; set; }
        public BluetoothSensor? BluetoothSensor { get; set; }
    }

    public class GpsSensor
    {
        public int Frequency { get; set; }
    }

    public class DistanceSensor
    {
        public int MaxHeadDistance { get; set; }
        public int Frequency { get; set; }
    }
    public class TemperatureSensor
    {
        public int Frequency { get; set; }
        public int Threshold { get; set; }
    }

    public class AxelSensor
    {
        public int Frequency { get; set; }
        /// <summary>
        /// Each entry pairs an integer Axel value with a Duration, so one sensor can carry several
        /// thresholds.
        /// </summary>
        public List<AxelThreshold> Thresholds { get; set; }
    }

    public class AxelThreshold
    {
        public int Axel { get; set; }
        public int Duration { get; set; }
    }

    public class GyroscopeSensor
    {
        public int Frequency { get; set; }
    }

    public class BarometerSensor
    {
        public int Frequency { get; set; }
    }

    public class ChargeSensor
    {
        public int Frequency { get; set; }
        public int PowerSavingThreshold { get; set; }
    }
    public class BluetoothSensor
    {
        public int Frequency { get; set; }
        /// <summary>
        /// Filter is free text; this model places no rule on its format.
        /// </summary>
        public string Filter { get; set; }
    }
}
