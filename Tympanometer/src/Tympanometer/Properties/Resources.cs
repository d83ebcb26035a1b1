/*
 * The project's Properties namespace, which UserControl_60645_5_5p2p3 names in a using directive;
 * none of its members is used.
 */
namespace Tympanometer.Properties
{
}
