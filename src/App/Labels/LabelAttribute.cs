/*
 * Defines an attribute that attaches a label string to methods and properties. Multiple use is
 * allowed, so one member can carry several labels.
 */
namespace App.Labels {
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property, AllowMultiple=true)]
    internal class LabelAttribute : System.Attribute {
        
        private string label;
        
        public LabelAttribute(string label) {
            this.SetLabel(label);
        }

        public string GetLabel() {
            return this.label;
        }

        public void SetLabel(string value) {
            this.label = value;
        }
    }
}
