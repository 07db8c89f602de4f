using System;

namespace DataCollect.Models
{
    /// <summary>
    /// 店铺授权
    /// </summary>
    public class StoreLicenseModel
    {
        public string ID { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// The expiry date is kept as text, and no date format is checked here.
        /// </summary>
        public string ExpireDate { get; set; }
        public string Remark { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
