namespace Jalnenex.HeadHunter.Model
{
}
