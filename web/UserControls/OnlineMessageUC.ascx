<%@ Control Language="C#" Inherits="UserControls_OnlineMessageUC" %>
<%@ Register TagPrefix="ft" Namespace="FTWebControl" Assembly="Program" %>
<div id="ocDiv" runat="server"><ft:FTWebLabel ID="lblOnlineMessage" runat="server" /></div>
<script type="text/javascript">
    var strNSEEQParticipantID = '<%= strNSEEQParticipantID %>';
    var strNSEDERVParticipantID = '<%= strNSEDERVParticipantID %>';
    var strBSEPartType = '<%= strBSEPartType %>';
    var strManagerVersion = '<%= strManagerVersion %>';
    var strNewsVendorId = '<%= strNewsVendorId %>';
    var strNewsCategories = '<%= strNewsCategories %>';
    var strServerDt = '<%= strServerDt %>';
    var IsTabletRequest = <%= IsTabletRequest ? "true" : "false" %>;
    var iOnlineMessageLength = <%= iOnlineMessageLength %>;
</script>
