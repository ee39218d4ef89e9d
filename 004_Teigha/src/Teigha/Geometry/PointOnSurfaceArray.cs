namespace Teigha.Geometry
{
}
