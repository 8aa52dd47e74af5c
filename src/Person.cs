/// <summary>
/// Someone in the hospital: a patient, or anyone else who can be the current person.
/// </summary>
public class Person
{
}
