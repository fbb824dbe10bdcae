  using global::Xamarin.Forms;
  namespace De.ZalriTix.Jalbevik.Core.Knowledge.Styles {

    public partial class KnowledgeStyles: global::Xamarin.Forms.ResourceDictionary {
      public  KnowledgeStyles ()
      {
        InitializeComponent ();
      }
    }
  }
