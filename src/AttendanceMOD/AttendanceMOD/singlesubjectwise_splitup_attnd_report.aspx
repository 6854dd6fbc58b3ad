<%@ Page Title="AT13-Subject Wise Attendance Details – Splitup Report" Language="C#" MasterPageFile="~/AttendanceMOD/AttendanceSubSiteMaster.master"
    AutoEventWireup="true" EnableEventValidation="false" MaintainScrollPositionOnPostBack="true" CodeFile="singlesubjectwise_splitup_attnd_report.aspx.cs"
    Inherits="singlesubjectwise_splitup_attnd_report" %>
    
   <%@ Register assembly="System.Web.Extensions, Version=1.0.61025.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" namespace="System.Web.UI" tagprefix="asp" %>
<%@ Register assembly="AjaxControlToolkit" namespace="AjaxControlToolkit" tagprefix="asp" %>
<%@ Register src="~/Usercontrols/NewPrintMaster.ascx" tagname="NewPrintMaster" tagprefix="UC1" %>

    <asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="head">
    <script type="text/javascript">
        function PrintPanel() {
            var panel = document.getElementById("<%= divMainContents.ClientID %>");
            var printWindow = window.open('', '', 'height=600,width=1000');
            printWindow.document.write('<html><head>');
            printWindow.document.write('</head><body>');
            printWindow.document.write(panel.innerHTML);
            printWindow.document.write('</body></html>');
            printWindow.document.close();
            setTimeout(function () {
                printWindow.print();
            }, 500);
            return false;
        }
        function minmax(value, min, max) {
            var number = parseFloat(value);
            if (isNaN(number))
                return value;
            if (number < min)
                return min;
            if (number > max)
                return max;
            return value;
        }
    </script>
    </asp:Content>
  


    <asp:Content ID="Content1" runat="server" ContentPlaceHolderID="MainContent">
  
            <asp:ScriptManager ID="ScriptManager1" runat="server">
            </asp:ScriptManager>
            <center>
    <span class="fontstyleheader" style="color: Green; margin: 0px; margin-bottom: 10px;
            margin-top: 10px; position: relative;">AT13-Subject Wise Attendance Details – Splitup
            Report</span>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div>
            <table cellpadding="0" cellspacing="0" 
                style="width: 100%; height: 100%; z-index: 1; padding-bottom: 10px; padding-right: 10px;
        margin-bottom: 35px; padding-top: 10px;" class="stdformtable">
                <tr>
                    <td class="style6">
                        <asp:Label ID="lblbatch" runat="server" Text="Batch" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                        <asp:DropDownList ID="ddlbatch" runat="server" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium" Height="25px" Width="60px" 
                            AutoPostBack="True" onselectedindexchanged="ddlbatch_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td class="style2">
                        <asp:Label ID="lbldegree" runat="server" Text="Degree" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                        <asp:DropDownList ID="ddldegree" runat="server" Height="24px" Width="88px" 
                            AutoPostBack="True" Font-Bold="True" Font-Names="Book Antiqua" 
                            Font-Size="Medium" onselectedindexchanged="ddldegree_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td class="style3">
                        <asp:Label ID="lblbranch" runat="server" Text="Branch" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                        <asp:DropDownList ID="ddlbranch" runat="server" Font-Bold="True" Height="25px" 
                            Width="328px" Font-Names="Book Antiqua" Font-Size="Medium" AutoPostBack="True" 
                            onselectedindexchanged="ddlbranch_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td class="style4">
                        <asp:UpdatePanel ID="UpdatePanel_sem" runat="server">
                            <ContentTemplate>
                                <asp:Label ID="lblduration" runat="server" Text="Sem" Font-Bold="True" 
                                    Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                                <asp:DropDownList ID="ddlduration" runat="server" Font-Bold="True" 
                                    Font-Names="Book Antiqua" Font-Size="Medium" AutoPostBack="True" 
                                    Height="25px" Width="47px" onselectedindexchanged="ddlduration_SelectedIndexChanged">
                                </asp:DropDownList>
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    </td>
                    <td class="style42">
                        <asp:Label ID="lblsec" runat="server" Text="Sec" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                        <asp:DropDownList ID="ddlsec" runat="server" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium" Height="25px" Width="49px" 
                            AutoPostBack="True" onselectedindexchanged="ddlsec_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <td class="style13">
                        <asp:Label ID="lblsubject" runat="server" Text="Subject" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                        <asp:DropDownList ID="ddlsubject" runat="server" Font-Bold="True" 
                            Font-Names="Book Antiqua" Font-Size="Medium" Width="264px" AutoPostBack="True" 
                            onselectedindexchanged="ddlsubject_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td>
                        <asp:Label ID="lblFromdate" runat="server" Text="From Date" Width="90px" 
                            Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                    </td>
                    <td class="style9">
                        <asp:TextBox ID="txtFromDate" runat="server" CssClass="txt" Height="20px" 
                            Width="75px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" 
                            AutoPostBack="True" ontextchanged="txtFromDate_TextChanged"></asp:TextBox>
                       <asp:FilteredTextBoxExtender ID="txtFromDate_FilteredTextBoxExtender" 
                            runat="server" Enabled="True" FilterType="Custom, Numbers" ValidChars="/" 
                            TargetControlID="txtFromDate">
                        </asp:FilteredTextBoxExtender>
                        <asp:CalendarExtender ID="calfromdate" runat="server" TargetControlID="txtFromDate"
                            Format="d/MM/yyyy">
                        </asp:CalendarExtender>
                    </td>
                    <td>
                        <asp:Label ID="lbltodate" runat="server" Text="To Date" Width="75px" 
                            Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                    </td>
                    <td class="style7">
                        <asp:TextBox ID="txtToDate" runat="server" CssClass="txt" Height="20px" 
                            Width="75px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" 
                            AutoPostBack="True" ontextchanged="txtToDate_TextChanged"></asp:TextBox>
                        <asp:FilteredTextBoxExtender ID="FilteredTextBoxExtender1" runat="server" 
                            Enabled="True" FilterType="Custom, Numbers" ValidChars="/" TargetControlID="txtToDate">
                        </asp:FilteredTextBoxExtender>
                        <asp:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtToDate"
                            Format="d/MM/yyyy">
                        </asp:CalendarExtender>
                    </td>
                    <td class="style10">
                        <asp:UpdatePanel ID="UpdatePanel_go" runat="server">
                          
                            <ContentTemplate>
                              
                                <asp:Button ID="btnGo" runat="server" Text="Go" Font-Bold="True" 
                                    Font-Names="Book Antiqua" Font-Size="Medium" Style="width: auto; height: auto;"
                                    CssClass="textbox textbox1" onclick="btnGo_Click" />
                                <asp:Button ID="btnPrint" runat="server" Font-Bold="True" 
                                    Font-Names="Book Antiqua" Font-Size="Medium" Style="width: auto; height: auto;"
                                    CssClass="textbox textbox1" onclick="btnPrint_Click" Text="Print Master Setting" 
                                    Visible="False" />
                                    <asp:Label ID="lblpages" runat="server" Text="Page" Font-Names="Book Antiqua" 
                                    Font-Size="Medium" Font-Bold="True"></asp:Label>
                                <asp:DropDownList ID="ddlpage" runat="server" Font-Names="Book Antiqua" 
                                    Font-Size="Medium" Font-Bold="True" AutoPostBack="True" Width="47px" 
                                    onselectedindexchanged="ddlpage_SelectedIndexChanged">
                                </asp:DropDownList>
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    </td>
                    
                    
                </tr>
            </table>
            <table>
                <tr>
                
                                        <td>
                                            <asp:Label ID="lblShortagePercentage" runat="server" 
                                                Text="Attendance Shortage Percentage" Font-Bold="True" 
                                                Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtAttShoratgePecentage" runat="server"
                                                Font-Bold="True" Font-Names="Book Antiqua"  Font-Size="Medium" Text="100"  Width="80px"  MaxLength="5"  onkeyup="this.value = minmax(this.value, 0, 100)"></asp:TextBox>
                                            <asp:FilteredTextBoxExtender ID="filterAttShoratgePecentage" runat="server" 
                                                Enabled="True" FilterType="Custom, Numbers" TargetControlID="txtAttShoratgePecentage" 
                                                ValidChars=".">
                                            </asp:FilteredTextBoxExtender>
                                        </td>
                    <td>
                        <asp:Label ID="frmlbl" runat="server" Text="Select From Date" Font-Bold="True"
                            ForeColor="Red" Font-Names="Book Antiqua"></asp:Label>
                    </td>
                    <td class="style15" colspan="2">
                        <asp:Label ID="tolbl" runat="server" Text="Select To Date" Font-Bold="True" ForeColor="Red"
                            Font-Names="Book Antiqua"></asp:Label>
                    </td>
                    <td colspan="3" class="style10">
                        <asp:Label ID="tofromlbl" runat="server" Text="From date should not be greater than To date"
                            Font-Bold="True" ForeColor="Red" Font-Names="Book Antiqua"></asp:Label>
                    </td>
                </tr>
            </table>
        </div>
        </ContentTemplate>
    </asp:UpdatePanel>
            <div>
                <table style="margin: 0px; margin-bottom: 10px; margin-top: 10px;">
                    <tr>
                        <td colspan="4" align="center">
                            <asp:Label ID="errlbl" runat="server" 
                                Style="margin: 0px; margin-bottom: 10px; margin-top: 10px;
                            position: relative;" ForeColor="Red" Font-Bold="True" Font-Names="Book Antiqua" 
                                Font-Size="Medium"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="4" align="center">
                            <asp:Panel ID="pnl_pagesetting" runat="server" BorderStyle="None" Width="949px">
                                <asp:Label ID="Buttontotal" runat="server" Font-Bold="True" 
                                    Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                                <asp:Label ID="errmsg" runat="server" ForeColor="Red" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium" Height="16px" Width="280px"></asp:Label>
                            </asp:Panel>
                        </td>
                    </tr>
                </table>
            </div>
    
    <asp:UpdatePanel ID="UpdatePanel3" runat="server">
        <ContentTemplate>
    <div id="divMainContents" runat="server" 
            style="display: table; margin: 0px; height: auto; 
                    margin-bottom: 20px; margin-top: 10px; position: relative; width: auto; text-align: left;">
            <!-- Header Content -->
            <table cellpadding="0" cellspacing="0" style="width: 1000px;" class="standardtable">
                <tr>
                    <td rowspan="4" class="marginSet" valign="top" colspan="1">
                        <asp:Image ID="imgLeftLogo2" runat="server" AlternateText="" ImageUrl="~/college/Left_Logo.jpeg"
                            Width="100px" Height="100px" />
                    </td>
                    <th class="marginSet" align="center" colspan="6">
                        <span id="spCollegeName" runat="server" class="headerDisp"></span>
                    </th>
                </tr>
                <tr>
                    <th class="marginSet" align="center" colspan="6">
                        <span id="spAddr" runat="server" class="headerDisp1"></span>
                    </th>
                </tr>
                <tr>
                    <th class="marginSet" align="center" colspan="6">
                        <span id="spReportName" runat="server" class="headerDisp1"></span>
                    </th>
                </tr>
                <tr>
                    <td class="marginSet" colspan="3" align="center">
                        <span id="spDegreeName" runat="server" class="headerDisp1"></span>
                    </td>
                    <td class="marginSet" colspan="3" align="right">
                        <span id="spSem" runat="server" class="headerDisp1"></span>
                    </td>
                </tr>
                <tr>
                    <td class="marginSet" colspan="3" align="left">
                        <span id="spProgremme" runat="server" class="headerDisp1"></span>
                    </td>
                    <td class="marginSet" colspan="3" align="right">
                        <span id="spSection" runat="server" class="headerDisp1"></span>
                    </td>
                </tr>
            </table>
            <asp:GridView ID="Showgrid" runat="server" ShowHeaderWhenEmpty="True" AutoGenerateColumns="true"
                      style="height: auto;" OnRowDataBound="Showgrid_OnRowDataBound" 
                Visible="False" 
                HeaderStyle-ForeColor="Black" HeaderStyle-BackColor="#0CA6CA">
            </asp:GridView>
            
        </div>
            <div>
                <table style="margin: 0px; margin-bottom: 10px; margin-top: 10px;">
                    <tr>
                        <td>
                            <asp:Label ID="lblexcl" runat="server" Text="Report Name" Font-Names="Book Antiqua"
                                Font-Size="Medium" Font-Bold="True"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtexcel" runat="server" Font-Names="Book Antiqua" Font-Size="Medium"
                                Font-Bold="True" onkeypress="display()"></asp:TextBox>
                            <asp:FilteredTextBoxExtender ID="FilteredTextBoxExtender4" runat="server" Enabled="True"
                                TargetControlID="txtexcel" FilterType="UppercaseLetters, LowercaseLetters, Custom, Numbers"
                                ValidChars="!@$%^&*()_+|}{][':;?><,." InvalidChars="\/">
                            </asp:FilteredTextBoxExtender>
                        </td>
                        <td>
                            <asp:Button ID="btnxl" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Text="Export Excel" Style="width: auto; height: auto;" CssClass="textbox textbox1"
                                OnClick="btnxl_Click" />
                        </td>
                        <td>
                            <asp:Button ID="btnprintmaster" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Text="Print" Style="width: auto; height: auto;" CssClass="textbox textbox1"
                                OnClick="btnprintmaster_Click" />
                                <UC1:NewPrintMaster ID="Printcontrol" runat="server" Visible="False"/>
                          
                                                            <asp:Button ID="btnprintdirect" runat="server" Text="Direct Print" 
                                                                OnClientClick="return PrintPanel();" 
                                                                Font-Names="Book Antiqua" Font-Size="Medium" Font-Bold="True" 
                                    Height="35px" CssClass="textbox textbox1" />
                                                          
                        </td>
                    </tr>
                </table>
            </div>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="btnxl" />
            <asp:PostBackTrigger ControlID="btnprintmaster" />
            <asp:PostBackTrigger ControlID="btnGo" />
        </Triggers>
    </asp:UpdatePanel>
            </center>
    <center>
        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel_go">
            <ProgressTemplate>
                <img src="../Images/progress.gif" style="height: 100px; width: 100px; position: fixed;
                    padding-left: 500px; padding-top: 300px;" />
                        </ProgressTemplate>
        </asp:UpdateProgress>
        <asp:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="UpdateProgress1"
            PopupControlID="UpdateProgress1">
        </asp:ModalPopupExtender>
    </center>
    
     <center>
        <asp:UpdateProgress ID="UpdateProgress2" runat="server" AssociatedUpdatePanelID="UpdatePanel_sem">
          
            <ProgressTemplate>
              
                <img src="../Images/progress.gif" style="height: 100px; width: 100px;
                    position: fixed; padding-left: 500px; padding-top: 300px;" />
                 </ProgressTemplate>
        </asp:UpdateProgress>
        <asp:ModalPopupExtender ID="ModalPopupExtender2" runat="server" TargetControlID="UpdateProgress2"
            PopupControlID="UpdateProgress2">
        </asp:ModalPopupExtender>
    </center>
    </asp:Content>
