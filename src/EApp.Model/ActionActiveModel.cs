namespace EApp.Model
{
    /// <summary>
    /// Lookup item with a display name and an optional sort position. A null Sort means no position
    /// was set.
    /// </summary>
    public class ActionActiveModel : BaseModel
    {
        /// <summary>
        /// Tên
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Thứ tự
        /// </summary>
        public int? Sort { get; set; }
    }
}
