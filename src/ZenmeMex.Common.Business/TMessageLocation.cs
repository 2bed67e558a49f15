namespace ZenmeMex.Common.Business
{
    /// <summary>
    /// Where a module's controller is registered (TWinBaseController.Register), and so where a
    /// request from another module is sent.
    /// </summary>
    public enum TMessageLocation
    {
        /// <summary>The tuning lab's own controller.</summary>
        ML_Valid,
        /// <summary>The user interface.</summary>
        ML_UI,
        /// <summary>The content module: the optimization queue and its buttons.</summary>
        ML_Content,
        /// <summary>The engine module: active tab and scan status.</summary>
        ML_Engine,
    }
}
