// Stand-in for Unity's Random: EquipScrollView aliases the type and uses nothing of it.
namespace UnityEngine;

public static class Random
{
}
