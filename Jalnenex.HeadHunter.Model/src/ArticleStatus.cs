namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// The article status.
    /// </summary>
    public enum ArticleStatus
    {
        /// <summary>
        /// The unpublish.
        /// </summary>
        Unpublished = 1,
        
        /// <summary>
        /// The golable.
        /// </summary>
        Golable = 2,
        
        /// <summary>
        /// The appoint.
        /// </summary>
        Appoint = 3,
    }

}
