namespace QuadeRo.ButtonDesign
{
    /// <summary>
    /// Abfrage -> Hinweise
    /// Eine Hinweiszeile: Symbol links, Hinweistext rechts; aufgebaut wie eine Störungszeile.
    /// </summary>
    public class ButtonHinweis : ButtonErrorWithIcon
    {
        public ButtonHinweis()
        {
            this.Name = "ButtonHinweis";
        }
    }
}
