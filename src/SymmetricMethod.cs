namespace SOLROTIA
{
    /// <summary>
    /// Symmetric-key helper that Mdi's Website item constructs; that call uses nothing of it.
    /// </summary>
    internal class SymmetricMethod
    {
    }
}
