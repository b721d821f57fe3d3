<%@ Page Language="C#" %>

<!DOCTYPE html>
<html>
<head>
    <title>No data</title>
</head>
<body>
    <p>No monitoring data has been recorded yet.</p>
</body>
</html>
