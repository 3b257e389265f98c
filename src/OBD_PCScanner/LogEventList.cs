namespace OBD_PCScanner
{
    /// <summary>
    /// Список событий лога; форма держит поле этого типа, но не пользуется им
    /// </summary>
    class LogEventList
    {
    }
}
