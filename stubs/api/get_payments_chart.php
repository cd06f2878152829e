<?php
// Stand-in for the institute's web service: income summed by month and year, in calendar order, for one class or "Overall" (JSON body).
require __DIR__ . '/lib/common.php';

$classID = json_input()['classID'] ?? 'Overall';
$sql = 'SELECT Year, Month, SUM(Payment) AS TotalIncome FROM payments';
$params = [];
if ($classID !== 'Overall') {
    $sql .= ' WHERE ClassID = ?';
    $params[] = $classID;
}
$rows = query($sql . ' GROUP BY Year, Month', $params)->fetchAll();
$months = ['January', 'February', 'March', 'April', 'May', 'June', 'July', 'August', 'September', 'October', 'November', 'December'];
usort($rows, fn($a, $b) => [$a['Year'], array_search($a['Month'], $months)] <=> [$b['Year'], array_search($b['Month'], $months)]);
if (!$rows) {
    reply(['success' => false, 'message' => "No payments for $classID."]);
}
reply(['success' => true, 'data' => array_map(fn($r) => [
    'TotalIncome' => (float)$r['TotalIncome'],
    'MonthYear' => $r['Month'] . '-' . $r['Year'],
], $rows)]);
