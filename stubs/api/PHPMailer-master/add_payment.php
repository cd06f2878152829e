<?php
// Stand-in for the institute's web service: records a fee payment (form) and mails the receipt to
// the student. 2xx with "success" in the body when the mail went out, 2xx without it when only the
// mail failed, non-2xx when nothing was recorded.
require __DIR__ . '/../lib/common.php';

$fields = ['StudentID', 'ClassID', 'Year', 'Month', 'Payment'];
foreach ($fields as $field) {
    if (trim($_POST[$field] ?? '') === '') {
        reply(['status' => 'error', 'message' => "$field is required."], 400);
    }
}
$student = query('SELECT FirstName, LastName, Email FROM students WHERE studentID = ?', [$_POST['StudentID']])->fetch();
if (!$student) {
    reply(['status' => 'error', 'message' => 'Student not found.'], 404);
}
if (!query('SELECT 1 FROM classes WHERE ClassID = ?', [$_POST['ClassID']])->fetch()) {
    reply(['status' => 'error', 'message' => 'Class not found.'], 404);
}
$paidAt = date('Y-m-d H:i:s');
query('INSERT INTO payments (StudentID, ClassID, Year, Month, Payment, paymentDate) VALUES (?, ?, ?, ?, ?, ?)',
    [$_POST['StudentID'], $_POST['ClassID'], $_POST['Year'], $_POST['Month'], $_POST['Payment'], $paidAt]);

$body = "Dear {$student['FirstName']} {$student['LastName']},\n\n"
    . "We received your payment of Rs. {$_POST['Payment']} for class {$_POST['ClassID']}, "
    . "{$_POST['Month']} {$_POST['Year']}, on $paidAt.\n\nThank you.";
if (!send_mail($student['Email'], 'Payment receipt ' . $_POST['ClassID'], $body)) {
    reply(['status' => 'recorded', 'message' => 'Payment recorded; the receipt could not be mailed.']);
}
reply(['status' => 'success', 'message' => 'Payment recorded and receipt mailed.']);
