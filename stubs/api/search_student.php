<?php
// Stand-in for the institute's web service: finds a student by first name and birth date, and last name when given (form).
require __DIR__ . '/lib/common.php';

$sql = 'SELECT studentID, FirstName, LastName FROM students WHERE FirstName = ? AND DOB = ?';
$params = [$_POST['firstName'] ?? '', $_POST['birthday'] ?? ''];
if (($_POST['lastName'] ?? '') !== '') {
    $sql .= ' AND LastName = ?';
    $params[] = $_POST['lastName'];
}
$found = query($sql . ' ORDER BY studentID', $params)->fetchAll();
if (!$found) {
    reply(['success' => false, 'message' => 'No student matches these details.']);
}
reply(['success' => true] + $found[0]);
