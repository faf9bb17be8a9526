/*
 * Declares an empty [Serializable] class with no fields or methods.
 */
using System;

[Serializable]
public class OneRoundState
{
}
