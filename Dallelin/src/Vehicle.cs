using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// A vehicle of a driver. Flags travels in the vehicle_flag field, which EnsureFlag fills
    /// before the vehicle is sent.
    /// </summary>
    [DataContract]
    public class Vehicle
    {
        [DataMember(Name = "vehicle_id")]
        public int ID { get; set; }

        [DataMember(Name = "vehicle_plate_number")]
        public string PlateNumber { get; set; }

        [DataMember(Name = "vehicle_make")]
        public string Make { get; set; }

        [DataMember(Name = "vehicle_model")]
        public string Model { get; set; }

        [DataMember(Name = "vehicle_color")]
        public string Color { get; set; }

        /// <summary>
        /// Year of make, as text.
        /// </summary>
        [DataMember(Name = "vehicle_create_date")]
        public string CreateDate { get; set; }

        /// <summary>
        /// Seats for passengers, the driver not counted.
        /// </summary>
        [DataMember(Name = "vehicle_capacity")]
        public int Capacity { get; set; }

        [DataMember(Name = "vehicle_image_large_url")]
        public string ImageLargeFullUrl { get; set; }

        [DataMember(Name = "vehicle_flag")]
        int flag;

        public VehicleFlag Flags { get; set; }

        /// <summary>
        /// Copies Flags into the field that is sent.
        /// </summary>
        public void EnsureFlag()
        {
            flag = (int)Flags;
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            Flags = (VehicleFlag)flag;
        }
    }
}
