namespace Models_ns
{
    /// <summary>
    /// The program's one model, set by Model.Init(true); the controls read it from here.
    /// </summary>
    public static class ModelInstance
    {
        public static Model model;
    }
}
