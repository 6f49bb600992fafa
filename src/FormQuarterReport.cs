namespace SOLROTIA
{
    public class FormQuarterReport : FormBase
    {
    }
}
