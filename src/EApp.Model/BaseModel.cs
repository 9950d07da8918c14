/*
 * Supplies the non-nullable decimal ID that every deriving model inherits.
 */
namespace EApp.Model
{
    using System;

    [Serializable]
    public class BaseModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public decimal ID { get; set; }
    }
}
