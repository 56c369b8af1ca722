namespace Welririx.CDR
{
}
