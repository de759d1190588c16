namespace PrjDoc
{
    /// <summary>
    /// Process-wide flag shared through a static property.
    /// </summary>
    public static class ClsGlobalVar
    {
        public static bool _isReiwa { get; set; }
    }
}
