/// <summary>
/// Three int-backed values: UNKNOWN is 0, MALE 1 and FEMALE 2.
/// </summary>
public enum AdGender : int
{
  UNKNOWN,
  MALE,
  FEMALE,
}
