namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/Usercontrols/NewPrintMaster.ascx, which the compiled report page
    /// creates. The .ascx holds no markup, so this adds nothing to its code-behind.
    /// </summary>
    public class usercontrols_newprintmaster_ascx : global::Usercontrols_NewPrintMaster {
        
        public usercontrols_newprintmaster_ascx() {
            this.AppRelativeVirtualPath = "~/Usercontrols/NewPrintMaster.ascx";
        }
    }
}
