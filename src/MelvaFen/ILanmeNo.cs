/*
 * Declares an interface of paired On/Of attribute switches, output calls that take and return
 * column numbers, and header and footer calls with an optional target page.
 */
namespace MelvaFen
{
  public interface ILanmeNo
  {
    string DocName { get; set; }

    void FM_Cond_Of();
    void FM_Cond_On();
    void FM_Eing_Of();
    void FM_Eing_On();
    void FM_Emph_Of();
    void FM_Emph_On();
    void FM_Hoch_Of();
    void FM_Hoch_On();
    void FM_Ital_Of();
    void FM_Ital_On();
    void FM_Klei_Of();
    void FM_Klei_On();
    void FM_Unde_Of();
    void FM_Unde_On();
    void FM_Rot_Of();
    void FM_Rot_On();
    void FM_HalbV();

    void VM_DruFZ();
    void VM_DruFZZ(string Text);
    void VM_DruFF();
    /// <summary>
    /// VM_DruR and VM_DruS take oldColumn by ref, so an implementation can change the caller's
    /// column, while VM_DruF receives only a copy.
    /// </summary>
    int VM_DruR(int newColumn, ref int oldColumn, string Text);
    int VM_DruF(int newColumn, int oldColumn, string Text);
    int VM_DruS(int newColumn, ref int oldColumn, string Text);

    void Close(bool lAbort);

    void Close();
    void VM_Fuss();
    void VM_Fuss(int Soll_Seite);
    void VM_Kopf();
    void VM_Kopf(int Soll_Seite);
  }
}
